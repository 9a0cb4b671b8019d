/*
 * Takes I1098TForm records and hands their values to Generate, which is opened on an embedded 2018
 * 1098-T PDF template; Print then prints the result, and PrintToPDF returns it as a stream. For
 * each record, both entry points create a _5180_L18TA_1098T_2018_IN, copy the record into it with
 * LoadFromBase, and flatten it with ToFieldData into named entries whose names end in '#'.
 * FillFormsData groups those lists into pages and appends a slot number after each '#'. The pages
 * then go to Generate one at a time. Form5180Data holds the same values but joins each party's
 * city, state, country and ZIP into a single field.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{
	public partial class _1098_T : SerializableRoot, I1098TForm, ITaxForm, IForm, ITaxYear2018
	{
		/// <summary>
		/// Defers to the SerializableRoot constructor; the form's properties and their import
		/// aliases are declared in the other part of this partial class.
		/// </summary>
		[DebuggerNonUserCode()]
		public _1098_T() : base()
		{
		}
	}

	/// <summary>
	/// Per-record holder for printing: LoadFromBase fills it from an I1098TForm, and ToFieldData
	/// turns it into the name/value list that is passed to Generate.
	/// </summary>
	[Serializable()]
	internal class _5180_L18TA_1098T_2018_IN
	{
		[DebuggerNonUserCode()]
		public decimal? Adjustments_prior_year_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? Adjustments_scholarships_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? changed_reporting_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? contract_reimb_refund_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? CORRECTED_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_address_1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_address_2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_city_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_country_code_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_employer_ID_no_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_Name1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_Name2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_state_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_telephone_number_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_ZIP_code_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? graduate_student_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? half_time_student_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? includes_amounts_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? Payments_received_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? Scholarships_grants_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string Select_Payer_Filer_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string Select_Recipient_Student_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string Service_Provider_Acct_No_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_address_1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_address_2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_city_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_country_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_Name1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_Name2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_state_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_TIN_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_ZIP_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? TIN_verification_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? VOID_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		/// <summary>
		/// Emits one entry per property, picking FieldDataDecimal, FieldDataBool or FieldDataString
		/// to match the property type and passing null values through unchanged. Every name ends in
		/// '#', the marker FillFormsData looks for: it appends the slot number after the marker, so
		/// 'VOID_#' becomes 'VOID_#1' for the first slot on a page. An entry added without '#' is
		/// copied onto the page without a number.
		/// </summary>
		[DebuggerNonUserCode()]
		public List<FieldData> ToFieldData()
		{
			return new List<FieldData>
			{
				new FieldDataDecimal { Name = "Adjustments_prior_year_#", Value = Adjustments_prior_year_ },
				new FieldDataDecimal { Name = "Adjustments_scholarships_#", Value = Adjustments_scholarships_ },
				new FieldDataBool { Name = "changed_reporting_#", Value = changed_reporting_ },
				new FieldDataDecimal { Name = "contract_reimb_refund_#", Value = contract_reimb_refund_ },
				new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
				new FieldDataString { Name = "FILERS_address_1_#", Value = FILERS_address_1_ },
				new FieldDataString { Name = "FILERS_address_2_#", Value = FILERS_address_2_ },
				new FieldDataString { Name = "FILERS_city_#", Value = FILERS_city_ },
				new FieldDataString { Name = "FILERS_country_code_#", Value = FILERS_country_code_ },
				new FieldDataString { Name = "FILERS_employer_ID_no_#", Value = FILERS_employer_ID_no_ },
				new FieldDataString { Name = "FILERS_Name1_#", Value = FILERS_Name1_ },
				new FieldDataString { Name = "FILERS_Name2_#", Value = FILERS_Name2_ },
				new FieldDataString { Name = "FILERS_state_#", Value = FILERS_state_ },
				new FieldDataString { Name = "FILERS_telephone_number_#", Value = FILERS_telephone_number_ },
				new FieldDataString { Name = "FILERS_ZIP_code_#", Value = FILERS_ZIP_code_ },
				new FieldDataBool { Name = "graduate_student_#", Value = graduate_student_ },
				new FieldDataBool { Name = "half_time_student_#", Value = half_time_student_ },
				new FieldDataBool { Name = "includes_amounts_#", Value = includes_amounts_ },
				new FieldDataDecimal { Name = "Payments_received_#", Value = Payments_received_ },
				new FieldDataDecimal { Name = "Scholarships_grants_#", Value = Scholarships_grants_ },
				new FieldDataString { Name = "Select_Payer_Filer_#", Value = Select_Payer_Filer_ },
				new FieldDataString { Name = "Select_Recipient_Student_#", Value = Select_Recipient_Student_ },
				new FieldDataString { Name = "Service_Provider_Acct_No_#", Value = Service_Provider_Acct_No_ },
				new FieldDataString { Name = "STUDENTS_address_1_#", Value = STUDENTS_address_1_ },
				new FieldDataString { Name = "STUDENTS_address_2_#", Value = STUDENTS_address_2_ },
				new FieldDataString { Name = "STUDENTS_city_#", Value = STUDENTS_city_ },
				new FieldDataString { Name = "STUDENTS_country_#", Value = STUDENTS_country_ },
				new FieldDataString { Name = "STUDENTS_Name1_#", Value = STUDENTS_Name1_ },
				new FieldDataString { Name = "STUDENTS_Name2_#", Value = STUDENTS_Name2_ },
				new FieldDataString { Name = "STUDENTS_state_#", Value = STUDENTS_state_ },
				new FieldDataString { Name = "STUDENTS_TIN_#", Value = STUDENTS_TIN_ },
				new FieldDataString { Name = "STUDENTS_ZIP_#", Value = STUDENTS_ZIP_ },
				new FieldDataBool { Name = "TIN_verification_#", Value = TIN_verification_ },
				new FieldDataBool { Name = "VOID_#", Value = VOID_ }
			};
		}

		/// <summary>
		/// Drops a leading underscore only when a digit follows it: '_5180' becomes '5180', while
		/// '_abc' and a lone '_' come back unchanged because of the digit and length checks. A null
		/// value throws at the Length check.
		/// </summary>
		[DebuggerNonUserCode()]
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Copies each property straight from the interface; the assignments are independent, so
		/// their order carries no meaning. The values are nullable value types or immutable
		/// strings, so reassigning a property on the source form later does not change this holder.
		/// </summary>
		[DebuggerNonUserCode()]
		public void LoadFromBase(I1098TForm form)
		{
			Select_Payer_Filer_ = form.Select_Payer_Filer_;
			Select_Recipient_Student_ = form.Select_Recipient_Student_;
			CORRECTED_ = form.CORRECTED_;
			FILERS_address_2_ = form.FILERS_address_2_;
			FILERS_state_ = form.FILERS_state_;
			FILERS_country_code_ = form.FILERS_country_code_;
			FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
			FILERS_telephone_number_ = form.FILERS_telephone_number_;
			STUDENTS_TIN_ = form.STUDENTS_TIN_;
			STUDENTS_Name1_ = form.STUDENTS_Name1_;
			STUDENTS_Name2_ = form.STUDENTS_Name2_;
			FILERS_city_ = form.FILERS_city_;
			FILERS_address_1_ = form.FILERS_address_1_;
			STUDENTS_address_1_ = form.STUDENTS_address_1_;
			STUDENTS_address_2_ = form.STUDENTS_address_2_;
			STUDENTS_city_ = form.STUDENTS_city_;
			STUDENTS_state_ = form.STUDENTS_state_;
			STUDENTS_country_ = form.STUDENTS_country_;
			STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
			VOID_ = form.VOID_;
			FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
			Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
			Payments_received_ = form.Payments_received_;
			Adjustments_prior_year_ = form.Adjustments_prior_year_;
			Adjustments_scholarships_ = form.Adjustments_scholarships_;
			changed_reporting_ = form.changed_reporting_;
			includes_amounts_ = form.includes_amounts_;
			graduate_student_ = form.graduate_student_;
			Scholarships_grants_ = form.Scholarships_grants_;
			contract_reimb_refund_ = form.contract_reimb_refund_;
			FILERS_Name1_ = form.FILERS_Name1_;
			FILERS_Name2_ = form.FILERS_Name2_;
			half_time_student_ = form.half_time_student_;
			TIN_verification_ = form.TIN_verification_;
		}

		[DebuggerNonUserCode()]
		public _5180_L18TA_1098T_2018_IN()
		{
		}
	}

	/// <summary>
	/// Year and FormsPerPage repeat the template year and FORMS_PER_PAGE below, so a change to one
	/// should be made to the other to keep the attribute in line with the numbering FillFormsData
	/// applies.
	/// </summary>
	[FormVariation(Year = 2018, FormsPerPage = 1)]
	public class Print_5180_L18TA_1098T_2018_IN
	{
		/// <summary>
		/// Name of the embedded PDF template; Print and PrintToPDF pass the same text as their own
		/// literals instead of this constant, so renaming the resource means updating all three
		/// places.
		/// </summary>
		public const string RESOURCE_NAME = "5180_L18TA_1098T-2018_IN.pdf";
		// Summary:
		//     Forms per page
		public const int FORMS_PER_PAGE = 1;

		/// <summary>
		/// Builds the field lists, pages them with FillFormsData, and fills the template page by
		/// page through Generate. It then passes the strings returned by SaveToFiles to Render,
		/// together with the pre-printed offsets. The OneRecipientPerPage kind selects the
		/// FillFormsData branch that repeats each record across every slot of its own page; any
		/// other FormKind packs records into slots in turn. IsDraft and the PrePrintedForm check go
		/// to Generate, while the offsets go only to Render.
		/// </summary>
		[DebuggerNonUserCode()]
		public void Print(List<I1098TForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> forms2 = new List<List<FieldData>>();
			foreach (I1098TForm form in forms)
			{
				// A fresh holder per record, so no value from an earlier record can carry over
				// into the next one.
				var print_5180_L18TA_1098T_2018_IN = new _5180_L18TA_1098T_2018_IN();
				print_5180_L18TA_1098T_2018_IN.LoadFromBase(form);
				forms2.Add(print_5180_L18TA_1098T_2018_IN.ToFieldData());
			}
			// With an empty forms list FillFormsData returns no pages, so Generate receives no
			// ApplyDataToPage call before saving.
			List<List<FieldData>> list = FillFormsData(forms2, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			{
				// GetManifestResourceStream returns null when no resource has exactly this name,
				// and that null is passed on into Generate as is.
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("5180_L18TA_1098T-2018_IN.pdf");
				Generate generate = new Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				{
					foreach (List<FieldData> item in list)
					{
						// Calls ApplyDataToPage once per page list, in the order FillFormsData
						// produced, so page order follows the order of the input forms.
						generate.ApplyDataToPage(item);
					}
				}
				List<string> list2 = generate.SaveToFiles();
				Render render = new Render(list2, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
				{
					render.PrintPdf();
				}
			}
		}

		/// <summary>
		///     (For debug) Get list of resource names
		/// </summary>
		[DebuggerNonUserCode()]
		public List<string> GetListOfResources()
		{
			List<string> list = new List<string>();
			// Uses the assembly that declares this type. Each name is both returned and written to
			// the console, which helps confirm the exact string the print methods pass to
			// GetManifestResourceStream.
			string[] manifestResourceNames = GetType().Assembly.GetManifestResourceNames();
			foreach (string text in manifestResourceNames)
			{
				list.Add(text);
				System.Console.WriteLine(text);
			}
			return list;
		}

		/// <summary>
		/// Pages and fills the template exactly as Print does, but saves the filled document to a
		/// temporary file instead of printing it. It returns the file's bytes as an in-memory
		/// stream, which the caller then owns.
		/// </summary>
		[DebuggerNonUserCode()]
		public Stream PrintToPDF(List<I1098TForm> forms, PrintParameters parameters)
		{
			List<List<FieldData>> forms2 = new List<List<FieldData>>();
			foreach (I1098TForm form in forms)
			{
				var print_5180_L18TA_1098T_2018_IN = new _5180_L18TA_1098T_2018_IN();
				print_5180_L18TA_1098T_2018_IN.LoadFromBase(form);
				forms2.Add(print_5180_L18TA_1098T_2018_IN.ToFieldData());
			}
			List<List<FieldData>> list = FillFormsData(forms2, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			{
				Stream manifestResourceStream = executingAssembly.GetManifestResourceStream("5180_L18TA_1098T-2018_IN.pdf");
				Generate generate = new Generate(manifestResourceStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
				{
					foreach (List<FieldData> item in list)
					{
						generate.ApplyDataToPage(item);
					}
				}
				// GetTempFileName creates an empty file with a unique name, which Save then writes
				// the filled document into.
				string text = Path.GetTempFileName();
				generate.Save(text);
				// The whole file is read into memory before the delete below, so the returned
				// stream no longer depends on the temporary file.
				MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(text));
				// Rewinds so that the caller reads from the first byte.
				memoryStream.Position = 0L;
				File.Delete(text);
				return memoryStream;
			}
		}

		/// <summary>
		///     Duplicates forms with numbers for each page
		/// </summary>
		[DebuggerNonUserCode()]
		private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
		{
			// Returns one List<FieldData> per output page; an empty data list yields no pages in
			// either branch. Names are changed only on the objects returned by Clone, never on the
			// input entries, so the lists from ToFieldData keep their plain '#' names.
			List<List<FieldData>> list = new List<List<FieldData>>();
			// Repeat mode: each record fills every slot of its own page. With numberOfFormsPerPage
			// 2, a record's fields appear twice on one page, once as 'VOID_#1' and once as
			// 'VOID_#2'. With FORMS_PER_PAGE 1, as used here, each page holds only the '#1' copy.
			if (sameRecipientPerPage)
			{
				foreach (List<FieldData> datum in data)
				{
					List<FieldData> list2 = new List<FieldData>();
					for (int i = 1; i <= numberOfFormsPerPage; i++)
					{
						foreach (FieldData item in datum)
						{
							FieldData fieldData = item.Clone();
							if (fieldData.Name.Contains("#"))
							{
								fieldData.Name += i;
							}
							list2.Add(fieldData);
						}
					}
					list.Add(list2);
				}
			}
			else
			{
				// Packing mode: num is the slot, from 1 to numberOfFormsPerPage, that the next
				// record takes on the current page, and list3 collects that page's entries.
				int num = 1;
				List<FieldData> list3 = new List<FieldData>();
				foreach (List<FieldData> datum2 in data)
				{
					foreach (FieldData item2 in datum2)
					{
						FieldData fieldData2 = item2.Clone();
						if (fieldData2.Name.Contains("#"))
						{
							fieldData2.Name += num;
						}
						list3.Add(fieldData2);
					}
					// Trace with numberOfFormsPerPage 2 and three records. The first gets suffix
					// 1. The second gets suffix 2 and closes page one, where num goes to 0 and
					// then back to 1 after the increment. The third gets suffix 1 and starts page
					// two.
					if (num >= numberOfFormsPerPage)
					{
						list.Add(list3);
						// Reset to 0 rather than 1 because the increment below runs on every pass
						// and brings it back to 1 for the first slot of the next page.
						num = 0;
						list3 = new List<FieldData>();
					}
					num++;
				}
				// Adds the last, partly filled page; when the record count divides evenly by the
				// page size, list3 was just replaced by an empty list and nothing extra is added.
				if (list3.Count > 0)
				{
					list.Add(list3);
				}
			}
			return list;
		}
	}

	/// <summary>
	/// Holds the same 1098-T values as _5180_L18TA_1098T_2018_IN, but its ToFieldData produces one
	/// combined location field per party and leaves out the separate city, state, country, ZIP and
	/// Select_ entries.
	/// </summary>
	[Serializable()]
	internal class Form5180Data
	{
		[DebuggerNonUserCode()]
		public decimal? Adjustments_prior_year_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? Adjustments_scholarships_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? changed_reporting_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? contract_reimb_refund_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? CORRECTED_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_address_1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_address_2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_city_state_country_zip_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_employer_ID_no_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_Name1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_Name2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_telephone_number_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? graduate_student_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? half_time_student_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? includes_amounts_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? Payments_received_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public decimal? Scholarships_grants_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string Service_Provider_Acct_No_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_address_1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_address_2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_city_state_country_zip_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_Name1_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_Name2_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_TIN_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? TIN_verification_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public bool? VOID_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string Select_Payer_Filer_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string Select_Recipient_Student_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_state_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_country_code_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_ZIP_code_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string FILERS_city_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_city_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_state_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_country_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public string STUDENTS_ZIP_
		{
			[DebuggerNonUserCode()]
			get;
			[DebuggerNonUserCode()]
			set;
		}

		[DebuggerNonUserCode()]
		public List<FieldData> ToFieldData()
		{
			// Each combined '#' field is built from the four separate parts on every call. The
			// pattern '{0}, {1} {3} {2}' puts argument 3, the ZIP, before argument 2, the country.
			// With standard composite formatting, city 'Springfield', state 'IL', country 'US' and
			// ZIP '62701' give 'Springfield, IL 62701 US'.
			return new List<FieldData>
			{
				new FieldDataDecimal { Name = "Adjustments_prior_year_#", Value = Adjustments_prior_year_ },
				new FieldDataDecimal { Name = "Adjustments_scholarships_#", Value = Adjustments_scholarships_ },
				new FieldDataBool { Name = "changed_reporting_#", Value = changed_reporting_ },
				new FieldDataDecimal { Name = "contract_reimb_refund_#", Value = contract_reimb_refund_ },
				new FieldDataBool { Name = "CORRECTED_#", Value = CORRECTED_ },
				new FieldDataString { Name = "FILERS_address_1_#", Value = FILERS_address_1_ },
				new FieldDataString { Name = "FILERS_address_2_#", Value = FILERS_address_2_ },
				new FieldDataString { Name = "FILERS_employer_ID_no_#", Value = FILERS_employer_ID_no_ },
				new FieldDataString { Name = "FILERS_Name1_#", Value = FILERS_Name1_ },
				new FieldDataString { Name = "FILERS_Name2_#", Value = FILERS_Name2_ },
				new FieldDataString { Name = "FILERS_telephone_number_#", Value = FILERS_telephone_number_ },
				new FieldDataBool { Name = "graduate_student_#", Value = graduate_student_ },
				new FieldDataBool { Name = "half_time_student_#", Value = half_time_student_ },
				new FieldDataBool { Name = "includes_amounts_#", Value = includes_amounts_ },
				new FieldDataDecimal { Name = "Payments_received_#", Value = Payments_received_ },
				new FieldDataDecimal { Name = "Scholarships_grants_#", Value = Scholarships_grants_ },
				new FieldDataString { Name = "Service_Provider_Acct_No_#", Value = Service_Provider_Acct_No_ },
				new FieldDataString { Name = "STUDENTS_address_1_#", Value = STUDENTS_address_1_ },
				new FieldDataString { Name = "STUDENTS_address_2_#", Value = STUDENTS_address_2_ },
				new FieldDataString { Name = "STUDENTS_Name1_#", Value = STUDENTS_Name1_ },
				new FieldDataString { Name = "STUDENTS_Name2_#", Value = STUDENTS_Name2_ },
				new FieldDataString { Name = "STUDENTS_TIN_#", Value = STUDENTS_TIN_ },
				new FieldDataBool { Name = "TIN_verification_#", Value = TIN_verification_ },
				new FieldDataBool { Name = "VOID_#", Value = VOID_ },
				new FieldDataString { Name = "FILERS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(FILERS_city_, FILERS_state_, FILERS_country_code_, FILERS_ZIP_code_) },
				new FieldDataString { Name = "STUDENTS_city_state_country_zip_#", Value = "{0}, {1} {3} {2}".Format(STUDENTS_city_, STUDENTS_state_, STUDENTS_country_, STUDENTS_ZIP_) }
			};
		}

		/// <summary>
		/// Same rule as the copy in _5180_L18TA_1098T_2018_IN: an underscore is dropped only when a
		/// digit follows it, and a null value throws at the Length check.
		/// </summary>
		[DebuggerNonUserCode()]
		private string StripLeadingUnderscore(string value)
		{
			if (value.Length >= 2 && value[0] == '_' && char.IsDigit(value[1]))
			{
				return value.Substring(1);
			}
			return value;
		}

		/// <summary>
		/// Also copies the separate city, state, country and ZIP values, because ToFieldData needs
		/// them to build the combined location fields.
		/// </summary>
		[DebuggerNonUserCode()]
		public void LoadFromBase(I1098TForm form)
		{
			VOID_ = form.VOID_;
			CORRECTED_ = form.CORRECTED_;
			Payments_received_ = form.Payments_received_;
			FILERS_address_1_ = form.FILERS_address_1_;
			FILERS_address_2_ = form.FILERS_address_2_;
			FILERS_telephone_number_ = form.FILERS_telephone_number_;
			FILERS_employer_ID_no_ = form.FILERS_employer_ID_no_;
			STUDENTS_TIN_ = form.STUDENTS_TIN_;
			changed_reporting_ = form.changed_reporting_;
			STUDENTS_Name1_ = form.STUDENTS_Name1_;
			Adjustments_prior_year_ = form.Adjustments_prior_year_;
			Scholarships_grants_ = form.Scholarships_grants_;
			STUDENTS_address_1_ = form.STUDENTS_address_1_;
			STUDENTS_address_2_ = form.STUDENTS_address_2_;
			Adjustments_scholarships_ = form.Adjustments_scholarships_;
			includes_amounts_ = form.includes_amounts_;
			Service_Provider_Acct_No_ = form.Service_Provider_Acct_No_;
			half_time_student_ = form.half_time_student_;
			graduate_student_ = form.graduate_student_;
			contract_reimb_refund_ = form.contract_reimb_refund_;
			FILERS_Name1_ = form.FILERS_Name1_;
			STUDENTS_Name2_ = form.STUDENTS_Name2_;
			FILERS_Name2_ = form.FILERS_Name2_;
			TIN_verification_ = form.TIN_verification_;
			Select_Payer_Filer_ = form.Select_Payer_Filer_;
			Select_Recipient_Student_ = form.Select_Recipient_Student_;
			FILERS_state_ = form.FILERS_state_;
			FILERS_country_code_ = form.FILERS_country_code_;
			FILERS_ZIP_code_ = form.FILERS_ZIP_code_;
			FILERS_city_ = form.FILERS_city_;
			STUDENTS_city_ = form.STUDENTS_city_;
			STUDENTS_state_ = form.STUDENTS_state_;
			STUDENTS_country_ = form.STUDENTS_country_;
			STUDENTS_ZIP_ = form.STUDENTS_ZIP_;
		}

		[DebuggerNonUserCode()]
		public Form5180Data()
		{
		}
	}
} //end of root namespace FireForm

#pragma warning restore 1591
