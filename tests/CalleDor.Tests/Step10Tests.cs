// Step 10 (UCStep10) is for registered users only: with the licence stand-in refusing, choosing it in the header's step list
// runs the licence check again and goes back to the step shown; the step 10 panel never opens.
using CalleDor.Shell;
using CalleDor._5;
using PlayerSession;
using Xunit;

public class Step10Tests
{
    [Fact]
    public void Step10StaysClosedWithoutALicence()
    {
        HostHands.Install(HostHands.Hand(1, -10, h => { }));
        new Mainf().CheckLicence(true);

        UCHeader.Instance.SelectedStep = 10;

        Assert.False(SessionState.Registered);
        Assert.Equal(1, UCHeader.Instance.SelectedStep);
        Assert.False(UCStep10.Instance.Visible);
    }
}
