using System.Windows.Forms;
using CalraVia.Define;

namespace CalraVia.Component
{
    /// <summary>
    /// A filter field of a picker's filter panel (SelectFilter): what it filters (Module), how
    /// its value travels (DataValueType), its value and the change event.
    /// </summary>
    public interface IControl
    {
        string Module { get; set; }

        string Caption { get; set; }

        ReportHelper.DataValueType DataValueType { get; set; }

        /// <summary>The current value, or null when the field is empty.</summary>
        object ResultValue { get; }

        event ReportEvents.ValueChangedEventHandler ValueChangedEvents;

        /// <summary>The control to place on the panel.</summary>
        Control GetControl();
    }
}
