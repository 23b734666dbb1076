/*
 * The trainer's main window under the name its starters use: Program runs new MainNew(false), and
 * FrmGeneralRegistration (and 003) ask MainNew.RS for the registration. The window itself is Main.
 */
using System;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("PreflopTrainer.Tests")]

namespace PreflopTrainer {
	public class MainNew : Main {
		// Every starter passes false; the flag changes nothing in this window.
		public MainNew(bool flag) : base() {
		}

		/// <summary>
		/// Checks the registration through RegistrationHelper and returns the registered serial, or
		/// "" when there is none or a check refuses.
		/// </summary>
		public static string RS(bool silent, bool showRegWindow) {
			RegistrationHelper registrationHelper = new RegistrationHelper();
			try {
				registrationHelper.CheckRegistration(showRegWindow, silent, false);
				return registrationHelper.GetRegisteredSerial();
			} catch (Exception) {
			}
			return "";
		}
	}
}
