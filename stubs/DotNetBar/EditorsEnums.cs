// Stand-in for the DevComponents DotNetBar suite: the editor enums the designer code sets.
namespace DevComponents.Editors
{
    public enum eHorizontalAlignment { Left, Center, Right }
    public enum eDateTimePickerFormat { Long, Short, Time, Custom }
}
