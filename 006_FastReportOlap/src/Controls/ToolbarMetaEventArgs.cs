/*
 * Carry a toolbar meta item through toolbar events. The click arguments hold a UseDefault flag
 * that handlers may set and that starts false; the visibility arguments hold a Visible flag that
 * starts from the constructor value and that handlers may change; the get-items arguments expose
 * the very list passed in, so handlers can change the caller's list.
 */
using System;
using System.Collections.Generic;

namespace FastReport.Olap.Controls
{
    public class ToolbarMetaClickEventArgs : EventArgs
    {        
        private MetaItem item;
        private bool useDefault;

        public ToolbarMetaClickEventArgs(MetaItem item)            
        { 
            this.item = item; 
        }

        public MetaItem Item 
        { 
            get { return item; } 
        }

        public bool UseDefault
        {
            get { return useDefault; }
            set { useDefault = value; }
        }
    }

    public class ToolbarMetaVisibleEventArgs : EventArgs
    {
        private MetaItem item;
        private bool visible;

        public ToolbarMetaVisibleEventArgs(MetaItem item, bool visible)            
        {
            this.item = item; this.visible = visible; 
        }

        public MetaItem Item 
        { 
            get { return item; } 
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }
    }

    public class ToolbarMetaGetItemsEventArgs : EventArgs
    {
        private List<MetaItem> items;

        public ToolbarMetaGetItemsEventArgs(List<MetaItem> items)
        {
            // Stores the reference, not a copy, so items added by handlers go into the caller's
            // list.
            this.items = items; 
        }

        public List<MetaItem> Items
        {
            get { return items; }
        }
    }
    
}
