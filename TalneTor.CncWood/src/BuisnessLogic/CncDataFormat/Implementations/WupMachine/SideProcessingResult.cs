using System.Collections.Generic;
using TalneTor.CncWood.Service.CncDataFormat;
using Autodesk.Revit.DB;

namespace TalneTor.CncWood.BuisnessLogic.CncDataFormat.Implementations.WupMachine
{
    /// <summary>
    /// Результат обработки одной грани компонента
    /// </summary>
    class SideProcessingResult
    {
        /// <summary>
        /// Операции обрезки существующих областей
        /// </summary>
        public List<ComponentOperation> TrimOperations { get; set; }

        /// <summary>
        /// Новые области блокировки
        /// </summary>
        public List<List<Curve>> BlockedAreasLoops { get; set; }

        /// <summary>
        /// Операции для новых областей блокировки
        /// </summary>
        public List<ComponentOperation> BlockedAreaOperations { get; set; }
    }
}
