/*
 * Provides a collection of change-tracked items in which nested BeginUpdate/EndUpdate pairs hold
 * back notification until the outermost EndUpdate. Items learn their owning collection when they
 * are inserted or replaced. Add builds new items by reflection from the type that GetItemClass
 * returns. Assign copies another collection item by item inside one update bracket, so Update runs
 * once, at the end.
 */
using System;
using System.Collections;
using System.ComponentModel;

namespace FastReport.Olap.Types
{
    [Serializable]
    public class CollectionItem
    {
        private Collection collection;
        private int updateCount;

        public CollectionItem()
        {
        }

        public CollectionItem(Collection collection)
        {
            this.collection = collection;
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        /// <summary>
        /// Only the call that brings the counter back to zero raises Changed, so three BeginUpdate
        /// calls need three EndUpdate calls before listeners hear anything.
        /// </summary>
        public void EndUpdate()
        {
            updateCount--;

            if (updateCount == 0)
                DoChange();
        }

        public virtual void Assign(CollectionItem source)
        {
        }

        /// <summary>
        /// Returns while an update is open, so only the outermost EndUpdate, or a call made outside
        /// any update, raises Changed.
        /// </summary>
        protected void DoChange()
        {
            if (updateCount != 0)
                return;

            if (Changed != null)
            {
                EventArgs e = new EventArgs();
                Changed(this, e);
            }
        }

        internal virtual void SetCollection(Collection collection)
        {
            this.collection = collection;
        }

        [Browsable(false)]
        public Collection Collection
        {
            get { return collection; }
        }

        public event EventHandler Changed;
    }

    [Serializable]
    public class Collection : CollectionBase
    {
        private int updateCount;

        public void Delete(int index)
        {
            List.RemoveAt(index);
        }

        public CollectionItem this[int index]
        {
            get { return (CollectionItem)List[index]; }
        }

        /// <summary>
        /// IsSubclassOf is false for CollectionItem itself, so only instances of derived classes
        /// are accepted.
        /// </summary>
        protected override void OnValidate(Object value)
        {
            if (!value.GetType().IsSubclassOf(typeof(CollectionItem)))
                throw new ArgumentException("Value must be of type CollectionItem.", "value");
        }

        protected override void OnInsertComplete(int index, object value)
        {
            ((CollectionItem)value).SetCollection(this);
        }

        protected override void OnSetComplete(int index, object oldValue, object newValue)
        {
            ((CollectionItem)newValue).SetCollection(this);
        }

        public void BeginUpdate()
        {
            updateCount++;
        }

        public void EndUpdate()
        {
            updateCount--;
            Changed();
        }

        protected void Changed()
        {
            if (updateCount == 0)
                Update(null);
        }

        protected virtual void Update(CollectionItem item)
        {
        }

        protected virtual Type GetItemClass()
        {
            return typeof(CollectionItem);
        }

        /// <summary>
        /// The type from GetItemClass needs a public constructor taking a Collection. Because
        /// OnValidate refuses CollectionItem itself, that type must be a subclass for the add to
        /// pass.
        /// </summary>
        public CollectionItem Add()
        {
            CollectionItem item = GetItemClass().GetConstructor(new Type[] { typeof(Collection) }).Invoke(new object[] { this }) as CollectionItem;
            List.Add(item);
            return item;
        }

        public virtual void Assign(Collection source)
        {
            BeginUpdate();
            try
            {
                this.Clear();
                for (int i = 0; i < source.Count; i++)
                    this.Add().Assign(source[i]);
            }
            finally
            {
                // This sits in finally so the counter is restored even when copying an item
                // throws.
                EndUpdate();
            }
        }
    }
}
