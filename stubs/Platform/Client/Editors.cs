// Stand-in for the ERP platform's Dorvitec.Windows editors: the DevExpress editors under the
// platform's names, with the few extra designer settings the screens give them.
using DevExpress.XtraEditors;

namespace Dorvitec.Windows
{
    public class ButtonDorvitec : SimpleButton
    {
        public string ButtonName { get; set; }
    }

    public class CheckBoxDorvitec : CheckEdit
    {
    }

    public class ComboBoxEditDorvitec : ComboBoxEdit
    {
        public bool IsInited { get; set; }
        public bool OnlyInitOneTime { get; set; }
        public bool dictSel { get; set; }
        public object dictType { get; set; }
    }

    public class DateEditDorvitec : DateEdit
    {
    }

    public class TextBoxDorvitec : TextEdit
    {
    }
}
