/*
 * Tests how the TaxPrint window reacts to its own controls: how checking chkD changes chkTotal's
 * visibility depending on whether optW2 or opt1096 is chosen, and whether a choice in cbNEC
 * empties and deselects both filer lists. Each test opens its own window through Shown and
 * disposes it when its using block ends, so no control state carries from one test to the next.
 */
namespace LanraNix.TaxSoftware.View.Tests
{
	using global::System.Windows.Forms;
	using global::LanraNix.TaxSoftware.View;
	using global::Xunit;

	// Child controls report Visible only while their form is shown, so every test shows the window.
	public class TaxPrintTests
	{
		private static TaxPrint Shown()
		{
			var form = new TaxPrint();
			form.Show();
			return form;
		}

		[Fact]
		public void CheckingD_WithW2_ShowsTotal_ClearingHidesIt()
		{
			using (var form = Shown())
			{
				Assert.False(form.chkTotal.Visible);
				form.optW2.Checked = true;
				form.chkD.Checked = true;
				Assert.True(form.chkTotal.Visible);
				form.chkD.Checked = false;
				Assert.False(form.chkTotal.Visible);
			}
		}

		[Fact]
		public void IndeterminateD_EndsUnchecked()
		{
			using (var form = Shown())
			{
				form.optW2.Checked = true;
				form.chkD.CheckState = CheckState.Indeterminate;
				Assert.Equal(CheckState.Unchecked, form.chkD.CheckState);
				Assert.False(form.chkTotal.Visible);
			}
		}

		[Fact]
		public void CheckingD_With1096_LeavesTotalAsItWas()
		{
			using (var form = Shown())
			{
				form.opt1096.Checked = true;
				form.chkD.Checked = true;
				Assert.False(form.chkTotal.Visible);
				// chkTotal is forced visible so that the uncheck below can show that, with opt1096
				// chosen, clearing chkD does not hide it either.
				form.chkTotal.Visible = true;
				form.chkD.Checked = false;
				Assert.True(form.chkTotal.Visible);
			}
		}

		[Theory]
		[InlineData(true, 0)]
		[InlineData(false, 2)]
		public void ChoiceInNec_ResetsListsOnlyWhileShown(bool necShown, int itemsLeft)
		{
			using (var form = Shown())
			{
				form.lstFilers.Items.AddRange(new object[] { "A", "B" });
				form.lstChosenFilers.Items.AddRange(new object[] { "C", "D" });
				form.lstFilers.SelectedIndex = 1;
				form.lstChosenFilers.SelectedIndex = 0;
				// Visibility is set before the selection changes because the expected effect
				// depends on it: shown, both lists end with no items and no selection; hidden,
				// both keep their two items.
				form.cbNEC.Visible = necShown;
				form.cbNEC.SelectedIndex = 1;
				Assert.Equal(itemsLeft, form.lstFilers.Items.Count);
				Assert.Equal(itemsLeft, form.lstChosenFilers.Items.Count);
				Assert.Equal(necShown, form.lstFilers.SelectedIndex == -1 && form.lstChosenFilers.SelectedIndex == -1);
			}
		}
	}
}
