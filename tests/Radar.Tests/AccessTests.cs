/*
 * Checks that signing in and out decides which Radar ribbon groups are visible, using the shared
 * RadarSession host and its users.
 */
using Cydevex_Dalverex_Common;
using Xunit;

namespace Radar.Tests
{
    public class AccessTests
    {
        [Fact]
        public void SigningInShowsTheRadarGroupsAndSigningOutHidesThem()
        {
            var ribbon = RadarSession.Ribbon;
            // The sign-in is made through Host.OnUiThread, and the assertions then read the ribbon
            // state it left behind.
            RadarSession.Host.OnUiThread(() => ApplicationSession.LogIn("online", "online"));

            Assert.True(ribbon.grpDashboard.Visible);
            Assert.True(ribbon.grpCommission.Visible);
            Assert.True(ApplicationSession.LoggedInUser.HasRole("OnlineViewer"));
            Assert.False(ApplicationSession.LoggedInUser.HasRole("ServiceViewer"));

            // Sign-out goes through the ribbon button rather than ApplicationSession, so the
            // button's handling is covered too.
            RadarSession.Run("click btnLogout");

            Assert.Null(ApplicationSession.LoggedInUser);
            Assert.True(ribbon.group5.Visible);
            Assert.False(ribbon.grpDashboard.Visible);
            Assert.False(ribbon.grpUserManagement.Visible);
        }

        [Fact]
        public void AWrongPasswordSignsNobodyInAndLeavesTheGroupsHidden()
        {
            // Signs out first, as the shared session may still hold a user from an earlier test.
            RadarSession.Run("click btnLogout");
            // Starts true, so the assertion shows that LogIn returned false rather than that the
            // lambda never ran.
            bool signedIn = true;
            RadarSession.Host.OnUiThread(() => signedIn = ApplicationSession.LogIn("admin", "wrong"));

            Assert.False(signedIn);
            Assert.Null(ApplicationSession.LoggedInUser);
            Assert.False(RadarSession.Ribbon.grpDashboard.Visible);
        }
    }
}
