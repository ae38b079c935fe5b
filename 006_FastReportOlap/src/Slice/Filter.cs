/*
 * Abstract base for record filters owned by a FilterManager. The manager calls StartCalcFilter on
 * each filter to reset its denied count and learn whether it filters anything. It then asks
 * DenyRecordByFilter for each record, which counts the records rejected by the subclass's
 * AllowRecordByFilter. Changing Active is wrapped in the manager's StartChange/StopChange, so the
 * manager recalculates and raises an alert.
 */
using FastReport.Olap.Types;
using FastReport.Olap.Utils;

namespace FastReport.Olap.Slice
{
	public abstract class Filter
	{
		private bool active = true;
        private string name = "";
		protected FilterType filterType;
        internal FilterManager filterManager;
		protected int deniedRecordsCount;

        public Filter(FilterManager filterManager, string name)
		{
			this.filterManager = filterManager;
			this.name = name;
		}

		public bool Active
		{
			get { return active; }
			set 
			{
				if (active != value)
				{
					filterManager.StartChange();
					active = value;
					filterManager.StopChange(FiltersAlerts.Changed);
				}
			}
		}

        public string Name
        {
            get { return name; }
            set 
			{ 
				// A rename is ignored when another filter of the same manager already uses the new
				// name.
				if (name != value && filterManager.GetFilterIndexByName(value) == -1)
                {
                    name = value;
                }
			}
		}

        public bool Worked
        {
            get { return Active && HasFilteredValues; }
        }

        /// <summary>
        /// Base filters always count as filtering; subclasses override this to report whether any
        /// values are actually denied.
        /// </summary>
        public virtual bool HasFilteredValues
        {
            get { return true; }
        }
		

        public virtual void BeginUpdate()
		{
		}

		public virtual bool EndUpdate()
		{
			return true;
		}

		public virtual void RollBack()
		{
		}
		
		protected abstract bool AllowRecordByFilter(int recordIndex);

		internal bool DenyRecordByFilter(int recordIndex)
        {
			if (!AllowRecordByFilter(recordIndex))
            {
				deniedRecordsCount++;
				return true;
			}
			return false;
        }

		internal bool StartCalcFilter()
		{
			deniedRecordsCount = 0;
            return Active && HasFilteredValues;
		}


		internal abstract void Open();
		internal abstract void Close();
		public abstract void AddField(int cubeFieldIndex);
		public abstract void DeleteField(int cubeFieldIndex);
		public abstract void ResetFilter();
		public abstract void Load(XmlItem item);
        public abstract void Save(XmlItem item);
    }
}
