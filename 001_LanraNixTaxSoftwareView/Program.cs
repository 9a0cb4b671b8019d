/*
 * Starts the Windows Forms application with visual styles and runs the TaxPrint window until it
 * closes.
 */
namespace LanraNix.TaxSoftware.View
{
	internal static class Program
	{
		[global::System.STAThread]
		private static void Main()
		{
			global::System.Windows.Forms.Application.EnableVisualStyles();
			global::System.Windows.Forms.Application.Run(new TaxPrint());
		}
	}
}
