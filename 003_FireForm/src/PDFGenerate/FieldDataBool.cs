/*
 * Field record carrying a nullable boolean value for a named form field.
 */
namespace PDFGenerate
{
		public class FieldDataBool : FieldData
		{
			public bool? Value;
		}
}
