using CalleDor._5.Utils;

namespace CalleDor._5.Step_1 {
	public partial class LeakStatusPanel : LBUC {
	}
}
