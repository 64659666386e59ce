/*
 * Maps a MessageDialogIcon value to an icon ControlTemplate looked up by key in shared resources.
 * Each instance loads all templates once, through field initializers, when it is constructed, and
 * Get then only returns them.
 */
using System.Windows.Controls;

namespace TalneTor.CommonControls.UI.DialogService;

public class MessageDialogIconTemplateProvider
{
    /// <summary>
    /// None reuses the "Icon_Info" key, so a dialog without an icon shows the information icon. The
    /// as cast leaves a field null if the resource is not a ControlTemplate.
    /// </summary>
    private ControlTemplate _noneTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_Info") as ControlTemplate;

    private ControlTemplate _informationTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_Info") as ControlTemplate;

    private ControlTemplate _successTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_Success") as ControlTemplate;

    private ControlTemplate _warningTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_Warning") as ControlTemplate;

    private ControlTemplate _errorTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_Error") as ControlTemplate;

    private ControlTemplate _questionTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_QuestionMark") as ControlTemplate;

    /// <summary>
    /// Exclamation reuses the "Icon_Warning" key, so it looks the same as Warning.
    /// </summary>
    private ControlTemplate _exclamationTemplate =
        Wpf.Controls.SharedResources.GetResource("Icon_Warning") as ControlTemplate;

    public ControlTemplate Get(MessageDialogIcon icon)
    {
        switch (icon)
        {
            case MessageDialogIcon.Success: return _successTemplate;
            case MessageDialogIcon.Information: return _informationTemplate;
            case MessageDialogIcon.Warning: return _warningTemplate;
            case MessageDialogIcon.Error: return _errorTemplate;
            case MessageDialogIcon.Question: return _questionTemplate;
            case MessageDialogIcon.Exclamation: return _exclamationTemplate;
            // This covers None and any other value, including integers cast to the enum.
            default: return _noneTemplate;
        }
    }
}
