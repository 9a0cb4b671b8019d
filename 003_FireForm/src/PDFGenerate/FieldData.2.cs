/*
 * Named form-field value record whose Clone makes a shallow member-wise copy.
 */
namespace PDFGenerate
{
		public class FieldData
		{
			public string Key;
			public string Name;
			public bool SetNotNull;

			public virtual FieldData Clone ()
			{
				return (FieldData)MemberwiseClone();
			}
		}
}
