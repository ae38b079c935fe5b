using System;

namespace FastReport.Olap.Types
{
    /// <summary>
    /// Provides data for <see cref="OlapCube.OnStatus"></see> and <see cref="OlapCube.OnAlert"></see> events.
    /// </summary>
    public class AlertEventArgs : EventArgs
    {
        /// <summary>
        /// Tells which of the derived argument types was raised; each derived constructor sets it.
        /// </summary>
        public AlertType AlertType;
        public AlertTargets AlertTargets;

        public AlertEventArgs(AlertType alertType, AlertTargets alertTargets)
        {
            this.AlertType = alertType;
            this.AlertTargets = alertTargets;
        }
    }

    /// <summary>
    /// Provides data for <see cref="OlapCube.OnStatus"></see> and <see cref="OlapCube.OnAlert"></see> events for cube.
    /// </summary>
    public class CubeAlertEventArgs : AlertEventArgs
    {
        /// <summary>
        /// Provides data for cube alerts.
        /// </summary>
        public CubeAlerts CubeAlerts;

        /// <summary>
        /// Provides data for cube changes type.
        /// </summary>
        public CubeChangeType CubeChangeType;

        /// <summary>
        /// The index of the field of the cube, which has been changed.
        /// </summary>
        public int CubeFieldIndex;

        /// <summary>
        /// A field index of -1, the default, marks a change not tied to one field.
        /// </summary>
        public CubeAlertEventArgs(AlertTargets alertTargets, CubeChangeType cubeChangeType, CubeAlerts cubeAlerts, int cubeFieldIndex = -1)
          : base(AlertType.Cube, alertTargets)
        {
            CubeAlerts = cubeAlerts;
            CubeChangeType = cubeChangeType;
            CubeFieldIndex = cubeFieldIndex;
        }
    }

    /// <summary>
    /// Provides data for <see cref="OlapCube.OnStatus"></see> and <see cref="OlapCube.OnAlert"></see> events for slice.
    /// </summary>
    public class SliceAlertEventArgs : AlertEventArgs
    {
        /// <summary>
        /// Provides data for slice alerts.
        /// </summary>
        public SliceAlerts SliceAlerts;

        /// <summary>
        /// Provides data for slice changes type.
        /// </summary>
        public SliceChangeType SliceChangeType;

        public SliceAlertEventArgs(AlertTargets alertTargets, SliceChangeType sliceChangeType, SliceAlerts sliceAlerts)
          : base(AlertType.Slice, alertTargets)
        {
            SliceAlerts = sliceAlerts;
            SliceChangeType = sliceChangeType;
        }
    }

    /// <summary>
    /// Provides data for <see cref="OlapCube.OnStatus"></see> and <see cref="OlapCube.OnAlert"></see> events for slice filters.
    /// </summary>
    public class FiltersAlertEventArgs : AlertEventArgs
    {
        /// <summary>
        /// Provides data for slice's filters alerts.
        /// </summary>
        public FiltersAlerts FiltersAlerts;
        
        /// <summary>
        /// Provides data for slice's filters changes type.
        /// </summary>
        public FiltersChangeType FiltersChangeType;
        
        /// <summary>
        /// The index of the filter, which is changed.
        /// </summary>
        public int FilterIndex;   //  -1 - если изменился весь фильтр или если мы не знаем, что изменилось.

        /// <summary>
        /// Passes -1 as the filter index, meaning the whole filter changed or the change is not
        /// known.
        /// </summary>
        public FiltersAlertEventArgs(AlertTargets alertTargets, FiltersChangeType filtersChangeType, FiltersAlerts filtersAlerts)
          : this(alertTargets, filtersChangeType, filtersAlerts, -1)
        {
        }

        /// <summary>
        /// AlertType is always Filters here, so handlers can cast the arguments by checking
        /// AlertType.
        /// </summary>
        public FiltersAlertEventArgs(AlertTargets alertTargets, FiltersChangeType filtersChangeType, FiltersAlerts filtersAlerts, int filterIndex)
          : base(AlertType.Filters, alertTargets)
        {
            FiltersAlerts = filtersAlerts;
            FiltersChangeType = filtersChangeType;
            FilterIndex = filterIndex;
        }
    }
}
