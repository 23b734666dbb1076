/*
 * Dialog for the opponents' no-limit tendencies that PreflopTable's simulation reads: the chance
 * in percent that an opponent raises or folds when nobody has raised yet, and when someone has.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PokerDrillBridge;

namespace PreflopTrainer {
	public class Settings : FrmDPI {
		public static double NoRaiseRaise = 20;
		public static double NoRaiseFold = 50;
		public static double RaiseFold = 50;
		public static double RaiseRaise = 10;

		private NumericUpDown[] inputs = new NumericUpDown[4];

		public Settings() {
			Text = "Opponents";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new Size(260, 170);
			string[] captions = { "No raise yet: raise %", "No raise yet: fold %", "After a raise: fold %", "After a raise: raise %" };
			for (int i = 0; i < inputs.Length; i++) {
				Controls.Add(new Label { Text = captions[i], Location = new Point(12, 14 + 30 * i), Size = new Size(160, 20) });
				inputs[i] = new NumericUpDown { Location = new Point(180, 12 + 30 * i), Size = new Size(60, 20), Maximum = 100 };
				Controls.Add(inputs[i]);
			}
			Button ok = new Button { Text = "OK", Location = new Point(80, 135), DialogResult = DialogResult.OK };
			Button cancel = new Button { Text = "Cancel", Location = new Point(165, 135), DialogResult = DialogResult.Cancel };
			Controls.Add(ok);
			Controls.Add(cancel);
			AcceptButton = ok;
			CancelButton = cancel;
		}

		protected override void OnShown(EventArgs e) {
			inputs[0].Value = (decimal)NoRaiseRaise;
			inputs[1].Value = (decimal)NoRaiseFold;
			inputs[2].Value = (decimal)RaiseFold;
			inputs[3].Value = (decimal)RaiseRaise;
			base.OnShown(e);
		}

		protected override void OnFormClosed(FormClosedEventArgs e) {
			if (DialogResult == DialogResult.OK) {
				NoRaiseRaise = (double)inputs[0].Value;
				NoRaiseFold = (double)inputs[1].Value;
				RaiseFold = (double)inputs[2].Value;
				RaiseRaise = (double)inputs[3].Value;
			}
			base.OnFormClosed(e);
		}
	}
}
