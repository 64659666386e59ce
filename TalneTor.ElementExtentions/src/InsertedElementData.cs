/*
 * Keeps a list that pairs a Revit element with an element inserted for it, and lets callers add a
 * pair or remove the first pair whose inserted element has a given UniqueId.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

//Namespaces
namespace TalneTor.ElementExtentions.StorageClasses
{
    public class InsertedElementData
    {
        public List<InsertedElementDataItem> Items;
        public InsertedElementData()
        {
            Items = new List<InsertedElementDataItem>();
        }
        public InsertedElementDataItem AddItem(Element RelatedElement, Element InsertedElement)
        {
            InsertedElementDataItem Item = new InsertedElementDataItem();
            Item.RelatedElement = RelatedElement;
            Item.InsertedElement = InsertedElement;
            // Goes through the other overload so that its null-list guard also covers this path.
            AddItem(Item);
            return Item;
        }
        public void AddItem(InsertedElementDataItem item)
        {
            // Items is a public field that callers can set to null, so the list is rebuilt before
            // adding.
            if (Items == null)
            {
                Items = new List<InsertedElementDataItem>();
            }
            this.Items.Add(item);
        }
        public void Delete(Element Inserted)
        {
            if (Items != null)
            {
                foreach (InsertedElementDataItem el in Items)
                {
                    // Elements are matched by UniqueId rather than by reference.
                    if (el.InsertedElement.UniqueId == Inserted.UniqueId)
                    {
                        Items.Remove(el);
                        // Returning right after Remove stops the foreach before its enumerator
                        // advances over the changed list, which would throw. Only the first match
                        // is removed.
                        return;
                    }
                }
            }
        }
    }
}
