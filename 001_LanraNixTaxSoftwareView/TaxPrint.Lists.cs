/*
 * Empties both filer list boxes and clears any selection they still hold.
 */
namespace LanraNix.TaxSoftware.View
{
	internal partial class TaxPrint
	{
		private void ResetListboxes()
		{
			this.lstFilers.Items.Clear();
			this.lstChosenFilers.Items.Clear();
			this.lstFilers.ClearSelected();
			this.lstChosenFilers.ClearSelected();
		}
	}
}
