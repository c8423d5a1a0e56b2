namespace CalraVia.Warehouse
{
    /// <summary>
    /// 小数处理: the decimal places that the report screens put into the scale of their SQL
    /// expressions (numeric(30,n), decimal(18,n) ...). The values are shared by every screen, so a
    /// screen that sets them changes them for the screens opened after it.
    /// CalraVia.POS.ConditionGeneric.DecimalPalces is the same setting under the POS name; the POS
    /// screens set and read this class.
    /// </summary>
    public static class DecimalPalces
    {
        /// <summary>
        /// 界面折扣小数位数. Starts at 2, the value the screens that set it give (a few read it
        /// without setting it).
        /// </summary>
        public static int Discount_DecimalPlaces { get; set; } = 2;

        /// <summary>
        /// 界面百分比小数位数. Starts at 2 like the discount places; it must be set before the ratio
        /// expressions that embed it are built.
        /// </summary>
        public static int Percentage_DecimalPlaces { get; set; } = 2;
    }
}
