// Stand-in for the DevComponents DotNetBar suite: a plain DateTimePicker. Format maps onto the picker's
// format; the drop-down button, calendar and look settings are kept and ignored (the designer's
// BeginInit/EndInit do nothing).
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors.DateTimeAdv
{
    public class DateTimeInput : DateTimePicker, System.ComponentModel.ISupportInitialize
    {
        public readonly ElementStyle BackgroundStyle = new ElementStyle();
        public readonly DropDownButtonSettings ButtonDropDown = new DropDownButtonSettings();
        public readonly MonthCalendarItem MonthCalendar = new MonthCalendarItem();
        public readonly InputColors Colors = new InputColors();
        public Color FocusHighlightColor;
        public eHorizontalAlignment InputHorizontalAlignment;

        public void BeginInit() { }
        public void EndInit() { }

        public new eDateTimePickerFormat Format
        {
            get { return base.Format == DateTimePickerFormat.Long ? eDateTimePickerFormat.Long : base.Format == DateTimePickerFormat.Short ? eDateTimePickerFormat.Short : base.Format == DateTimePickerFormat.Time ? eDateTimePickerFormat.Time : eDateTimePickerFormat.Custom; }
            set { base.Format = value == eDateTimePickerFormat.Long ? DateTimePickerFormat.Long : value == eDateTimePickerFormat.Short ? DateTimePickerFormat.Short : value == eDateTimePickerFormat.Time ? DateTimePickerFormat.Time : DateTimePickerFormat.Custom; }
        }
    }
}
