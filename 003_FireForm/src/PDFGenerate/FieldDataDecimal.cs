/*
 * Field record carrying a nullable decimal value for a named form field.
 */
namespace PDFGenerate
{
		public class FieldDataDecimal : FieldData
		{
			public decimal? Value;
		}
}
