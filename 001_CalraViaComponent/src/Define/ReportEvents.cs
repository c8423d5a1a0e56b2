namespace CalraVia.Define
{
    /// <summary>
    /// Event shapes shared by the report controls.
    /// </summary>
    public static class ReportEvents
    {
        /// <summary>
        /// Raised by a picker or filter field when its value changes; newValue is the control's
        /// new ResultValue.
        /// </summary>
        public delegate void ValueChangedEventHandler(object sender, object oldValue, object newValue);

        /// <summary>
        /// Raised by a button panel after a button's own action, with the button's Name.
        /// </summary>
        public delegate void ClickedButtonEventHandler(string buttonName);
    }
}
