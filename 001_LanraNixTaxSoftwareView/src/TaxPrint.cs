/*
 * Handles control events on a Windows Forms form. Checking or clearing chkD shows or hides
 * chkTotal when one of five option buttons is selected. A value change in cbNEC calls
 * ResetListboxes, but only while cbNEC is visible.
 */
namespace LanraNix.TaxSoftware.View
{
	using global::Microsoft.VisualBasic;
	using global::Microsoft.VisualBasic.CompilerServices;
	using global::System;
	using global::System.Windows.Forms;
	internal partial class TaxPrint : global::System.Windows.Forms.Form
	{
		private void chkD_CheckedChanged(object sender, global::System.EventArgs e)
		{
			if ((this.chkD.CheckState == global::System.Windows.Forms.CheckState.Checked))
			{
				// chkTotal changes only when one of these five buttons is selected. With any other
				// option, such as opt1096, its visibility is left as it was.
				if ((this.optW2.Checked | this.opt99R.Checked | this.opt99LTC.Checked | this.opt3921.Checked | this.optW2G.Checked))
				{
					this.chkTotal.Visible = true;
				}
			}
			else
			{
				// This branch also runs for Indeterminate, which becomes Unchecked here. That
				// flips Checked and raises this handler once more, which then finds the box
				// already Unchecked.
				this.chkD.CheckState = global::System.Windows.Forms.CheckState.Unchecked;
				if ((this.optW2.Checked | this.opt99R.Checked | this.opt99LTC.Checked | this.opt3921.Checked | this.optW2G.Checked))
				{
					this.chkTotal.Visible = false;
				}
			}
		}

		private void chkCorrected_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}

		private void chkContinuation_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}



		private void chkPrintInstructions_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}



		private void chkTotal_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}

		private void chkD_Click(object sender, global::System.EventArgs e)
		{
		}






		private void cboLineUpDown_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}


		private void opt1096_CheckedChanged(object sender, global::System.EventArgs e)
		{
		}


		private void lblAnalysis_Click(object sender, global::System.EventArgs e)
		{
		}

		private void cbNEC_SelectedIndexChanged(object sender, global::System.EventArgs e)
		{
		}

		private void cbNEC_SelectedValueChanged(object sender, global::System.EventArgs e)
		{
			// Value changes made while cbNEC is hidden do not trigger ResetListboxes.
			if (this.cbNEC.Visible)
			{
				this.ResetListboxes();
			}
		}
	}
}
