/*
 * Field record carrying a string value, possibly null, for a named form field.
 */
namespace PDFGenerate
{
		public class FieldDataString : FieldData
		{
			public string Value;
		}
}
