/*
 * Tracks which coach is logged in, with a flag kept in step with that coach. TryLogin hashes the
 * password and hands it to the shared module manager with a callback that records the coach on
 * success.
 */
using DbConnector;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace NordeVio.CoachesModule.Logic
{
    class CoachesModuleState
    {
        internal Coach LoggedInCoach { get; set; }
        internal bool IsCoachLogged { get; set; }

        String adminCode;
        internal String AdminCode 
        {
            get { return adminCode; }
            set
            { adminCode = value; }
        }

        public CoachesModuleState()
        {
           

        }

        public void TryLogin(String coachLogin, System.Security.SecureString coachPassword, Action<Coach> addLogin)
        {
            // The manager's callback signals a failed login with a null coach; the state is set
            // before addLogin runs, so that handler already sees the coach as logged in.
            Action<Coach> retDlg = (coach) =>
            {
                if (coach != null )
                {
                    this.LoggedInCoach = coach;
                    this.IsCoachLogged = true;

                    // addLogin is optional and may be null.
                    if (addLogin != null) addLogin(coach);
                }
                else
                {
                    MessageBox.Show("Invalid login or password!");
                }
            };

            // Only the MD5 hash of the password reaches the manager, not the secure string itself.
            CoachesModuleManager.Instance.Login(coachLogin, NordeVio.CoachesModule.Utils.StringUtils.CalculateMd5Hash( coachPassword),retDlg);
        }

        public void Logout()
        {
            this.IsCoachLogged = false;
            this.LoggedInCoach = null;
        }
    }
}
