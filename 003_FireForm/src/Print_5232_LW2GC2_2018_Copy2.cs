namespace FireForm
{
	using System;
	using System.Reflection;
	using System.Collections.Generic;
	using System.IO;

	[FormVariation( Year = 2018 , FormsPerPage = 2 )]
	public class Print_5232_LW2GC2_2018_Copy2
	{
		public const string RESOURCE_NAME = "5232_LW2GC2-2018-Copy2.pdf";
		public const int FORMS_PER_PAGE = 2;

		public void Print( List<IW2GWagerForm> forms , PrintParameters parameters )
		{
			var files = new List<List<PDFGenerate.FieldData>>();

			foreach( var form in forms )
			{
				var specificForm = new _5232_LW2GC2_2018_Copy2();
				specificForm.LoadFromBase( form );
				files.Add( specificForm.ToFieldData() );
			}

			var formListData = FillFormsData( files ,
			                                  FORMS_PER_PAGE ,
			                                  parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );

			var pdfAssembly = Assembly.GetExecutingAssembly();
			using( var pdfStream = pdfAssembly.GetManifestResourceStream( RESOURCE_NAME ) )
			{
				var pdfGenerate = new PDFGenerate.Generate( pdfStream , parameters.IsDraft , parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );
				foreach( var fields in formListData )
					pdfGenerate.ApplyDataToPage( fields );

				var pdfFiles = pdfGenerate.SaveToFiles();

				var finalPdf = new PDFRender.Render( pdfFiles , parameters.PrePrintedOffset , parameters.PrePrintedSizeOffset );
				finalPdf.PrintPdf( );
			}
		}

		public List<string> GetListOfResources( )
		{
			var resNameList = new List<string>( );
			var resourceNames = this.GetType( ).Assembly.GetManifestResourceNames( );

			foreach( var resourceName in resourceNames )
			{
				resNameList.Add( resourceName );
				System.Console.WriteLine( resourceName );
			}

			return resNameList;
		}
		public Stream PrintToPDF( List<IW2GWagerForm> forms , PrintParameters parameters )
		{
			var files = new List<List<PDFGenerate.FieldData>>();

			foreach( var form in forms )
			{
				var specificForm = new _5232_LW2GC2_2018_Copy2();
				specificForm.LoadFromBase( form );
				files.Add( specificForm.ToFieldData() );
			}

			var formListData = FillFormsData( files ,
			                                  FORMS_PER_PAGE ,
			                                  parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );

			var pdfAssembly = Assembly.GetExecutingAssembly();
			using( var pdfStream = pdfAssembly.GetManifestResourceStream( RESOURCE_NAME ) )
			{
				var pdfGenerate = new PDFGenerate.Generate( pdfStream , parameters.IsDraft , parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );
				foreach( var fields in formListData )
					pdfGenerate.ApplyDataToPage( fields );

				var tempFileName = Path.GetTempFileName( );
				pdfGenerate.Save( tempFileName );

				var memoryStream = new MemoryStream( File.ReadAllBytes( tempFileName ) );
				memoryStream.Position = 0;
				File.Delete( tempFileName );
				return memoryStream;
			}
		}
		List<List<PDFGenerate.FieldData>> FillFormsData( List<List<PDFGenerate.FieldData>> data , int numberOfFormsPerPage , bool sameRecipientPerPage )
		{
			var outList = new List<List<PDFGenerate.FieldData>>();

			if( sameRecipientPerPage )
			{
				foreach( var endFileData in data )
				{
					var peopleMerged = new List<PDFGenerate.FieldData>();
					for( var personIndex = 1 ; personIndex <= numberOfFormsPerPage ; personIndex++ )
					{
						foreach( var fieldData in endFileData )
						{
							var fieldDataNew = fieldData.Clone( );
							if( fieldDataNew.Name.Contains( "#" ) )
								fieldDataNew.Name = fieldDataNew.Name + personIndex;
							peopleMerged.Add( fieldDataNew );
						}
					}
					outList.Add( peopleMerged );
				}
			}
			else
			{
				var personIndex = 1;
				var peopleMerged = new List<PDFGenerate.FieldData>();
				foreach( var endFileData in data )
				{
					foreach( var fieldData in endFileData )
					{
						var fieldDataNew = fieldData.Clone();
						if( fieldDataNew.Name.Contains( "#" ) )
							fieldDataNew.Name = fieldDataNew.Name + personIndex;
						peopleMerged.Add( fieldDataNew );
					}

					if( personIndex >= numberOfFormsPerPage )
					{
						outList.Add( peopleMerged );
						personIndex = 0;
						peopleMerged = new List<PDFGenerate.FieldData>();
					}

					personIndex++;
				}

				if( peopleMerged.Count > 0 )
					outList.Add( peopleMerged );
			}

			return outList;
		}
	}

	[
#if !MACRO
	Serializable
#endif
	]
	class _5232_LW2GC_W2G_2018_Backer
	{
		public bool? VOID_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public string WINNERS_name1_ { get; set; }
		public string WINNERS_name2_ { get; set; }
		public string WINNERS_city_ { get; set; }
		public string WINNERS_state_ { get; set; }
		public string WINNERS_country_ { get; set; }
		public string WINNERS_ZIP_ { get; set; }
		public string Type_of_wager_ { get; set; }
		public decimal? Federal_income_tax_withheld_ { get; set; }
		public string Race_ { get; set; }
		public string Transaction_ { get; set; }
		public string Winners_TIN_ { get; set; }
		public string Cashier_ { get; set; }
		public string Window_ { get; set; }
		public string Second_ID_ { get; set; }
		public string First_ID_ { get; set; }
		public decimal? Winnings_identical_wagers_ { get; set; }
		public decimal? State_winnings_ { get; set; }
		public decimal? Local_winnings_ { get; set; }
		public string Name_of_Locality_ { get; set; }
		public decimal? State_income_tax_withheld_ { get; set; }
		public decimal? Local_income_tax_withheld_ { get; set; }
		public decimal? Reportable_winnings_ { get; set; }
		public DateTime? Date_won_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string PAYERS_Federal_TIN_ { get; set; }
		public string PAYERS_Telephone_number_ { get; set; }
		public string WINNERS_street_address_ { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }
		public string State_ { get; set; }
		public string State_identification_no_ { get; set; }

		public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData( )
		{
			var retData = new System.Collections.Generic.List<PDFGenerate.FieldData>( );
			return retData;
		}

		private string StripLeadingUnderscore( string value )
		{
			if( value.Length >= 2 && value[ 0 ] == '_' && Char.IsDigit( value[ 1 ] ) )
				return value.Substring( 1 );

			return value;
		}

		public void LoadFromBase( FireForm.IW2GWagerForm form )
		{
			this.VOID_ = form.VOID_;
			this.CORRECTED_ = form.CORRECTED_;
			this.WINNERS_name1_ = form.WINNERS_name1_;
			this.WINNERS_name2_ = form.WINNERS_name2_;
			this.WINNERS_city_ = form.WINNERS_city_;
			this.WINNERS_state_ = form.WINNERS_state_;
			this.WINNERS_country_ = form.WINNERS_country_;
			this.WINNERS_ZIP_ = form.WINNERS_ZIP_;
			this.Type_of_wager_ = form.Type_of_wager_;
			this.Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
			this.Race_ = form.Race_;
			this.Transaction_ = form.Transaction_;
			this.Winners_TIN_ = form.Winners_TIN_;
			this.Cashier_ = form.Cashier_;
			this.Window_ = form.Window_;
			this.Second_ID_ = form.Second_ID_;
			this.First_ID_ = form.First_ID_;
			this.Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
			this.State_winnings_ = form.State_winnings_;
			this.Local_winnings_ = form.Local_winnings_;
			this.Name_of_Locality_ = form.Name_of_Locality_;
			this.State_income_tax_withheld_ = form.State_income_tax_withheld_;
			this.Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
			this.Reportable_winnings_ = form.Reportable_winnings_;
			this.Date_won_ = form.Date_won_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Select_Payer_ = form.Select_Payer_;
			this.PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
			this.PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
			this.WINNERS_street_address_ = form.WINNERS_street_address_;
			this.PAYERS_name1_ = form.PAYERS_name1_;
			this.PAYERS_name2_ = form.PAYERS_name2_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
			this.State_ = form.State_;
			this.State_identification_no_ = form.State_identification_no_;
		}
	}

	[FormVariation( Year = 2018 , FormsPerPage = 0 )]
	public class Print_5232_LW2GC_W2G_2018_Backer
	{
		public const string RESOURCE_NAME = "5232_LW2GC-W2G-2018-Backer.pdf";
		public const int FORMS_PER_PAGE = 0;

		public void Print( List<IW2GWagerForm> forms , PrintParameters parameters )
		{
			var files = new List<List<PDFGenerate.FieldData>>();

			foreach( var form in forms )
			{
				var specificForm = new _5232_LW2GC_W2G_2018_Backer();
				specificForm.LoadFromBase( form );
				files.Add( specificForm.ToFieldData() );
			}

			var formListData = FillFormsData( files ,
			                                  FORMS_PER_PAGE ,
			                                  parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );

			var pdfAssembly = Assembly.GetExecutingAssembly();
			using( var pdfStream = pdfAssembly.GetManifestResourceStream( RESOURCE_NAME ) )
			{
				var pdfGenerate = new PDFGenerate.Generate( pdfStream , parameters.IsDraft , parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );
				foreach( var fields in formListData )
					pdfGenerate.ApplyDataToPage( fields );

				var pdfFiles = pdfGenerate.SaveToFiles();

				var finalPdf = new PDFRender.Render( pdfFiles , parameters.PrePrintedOffset , parameters.PrePrintedSizeOffset );
				finalPdf.PrintPdf( );
			}
		}

		public List<string> GetListOfResources( )
		{
			var resNameList = new List<string>( );
			var resourceNames = this.GetType( ).Assembly.GetManifestResourceNames( );

			foreach( var resourceName in resourceNames )
			{
				resNameList.Add( resourceName );
				System.Console.WriteLine( resourceName );
			}

			return resNameList;
		}
		public Stream PrintToPDF( List<IW2GWagerForm> forms , PrintParameters parameters )
		{
			var files = new List<List<PDFGenerate.FieldData>>();

			foreach( var form in forms )
			{
				var specificForm = new _5232_LW2GC_W2G_2018_Backer();
				specificForm.LoadFromBase( form );
				files.Add( specificForm.ToFieldData() );
			}

			var formListData = FillFormsData( files ,
			                                  FORMS_PER_PAGE ,
			                                  parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );

			var pdfAssembly = Assembly.GetExecutingAssembly();
			using( var pdfStream = pdfAssembly.GetManifestResourceStream( RESOURCE_NAME ) )
			{
				var pdfGenerate = new PDFGenerate.Generate( pdfStream , parameters.IsDraft , parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );
				foreach( var fields in formListData )
					pdfGenerate.ApplyDataToPage( fields );

				var tempFileName = Path.GetTempFileName( );
				pdfGenerate.Save( tempFileName );

				var memoryStream = new MemoryStream( File.ReadAllBytes( tempFileName ) );
				memoryStream.Position = 0;
				File.Delete( tempFileName );
				return memoryStream;
			}
		}
		List<List<PDFGenerate.FieldData>> FillFormsData( List<List<PDFGenerate.FieldData>> data , int numberOfFormsPerPage , bool sameRecipientPerPage )
		{
			var outList = new List<List<PDFGenerate.FieldData>>();

			if( sameRecipientPerPage )
			{
				foreach( var endFileData in data )
				{
					var peopleMerged = new List<PDFGenerate.FieldData>();
					for( var personIndex = 1 ; personIndex <= numberOfFormsPerPage ; personIndex++ )
					{
						foreach( var fieldData in endFileData )
						{
							var fieldDataNew = fieldData.Clone( );
							if( fieldDataNew.Name.Contains( "#" ) )
								fieldDataNew.Name = fieldDataNew.Name + personIndex;
							peopleMerged.Add( fieldDataNew );
						}
					}
					outList.Add( peopleMerged );
				}
			}
			else
			{
				var personIndex = 1;
				var peopleMerged = new List<PDFGenerate.FieldData>();
				foreach( var endFileData in data )
				{
					foreach( var fieldData in endFileData )
					{
						var fieldDataNew = fieldData.Clone();
						if( fieldDataNew.Name.Contains( "#" ) )
							fieldDataNew.Name = fieldDataNew.Name + personIndex;
						peopleMerged.Add( fieldDataNew );
					}

					if( personIndex >= numberOfFormsPerPage )
					{
						outList.Add( peopleMerged );
						personIndex = 0;
						peopleMerged = new List<PDFGenerate.FieldData>();
					}

					personIndex++;
				}

				if( peopleMerged.Count > 0 )
					outList.Add( peopleMerged );
			}

			return outList;
		}
	}

	[
#if !MACRO
	Serializable
#endif
	]
	class _5232_LW2GC_W2G_2018_Backer_FrVwng
	{
		public string Cashier_ { get; set; }
		public bool? CORRECTED_ { get; set; }
		public DateTime? Date_won_ { get; set; }
		public decimal? Federal_income_tax_withheld_ { get; set; }
		public string First_ID_ { get; set; }
		public decimal? Local_income_tax_withheld_ { get; set; }
		public decimal? Local_winnings_ { get; set; }
		public string Name_of_Locality_ { get; set; }
		public string PAYERS_city_state_country_zip { get; set; }
		public string PAYERS_Federal_TIN_ { get; set; }
		public string PAYERS_name1_ { get; set; }
		public string PAYERS_name2_ { get; set; }
		public string PAYERS_street_address_ { get; set; }
		public string PAYERS_Telephone_number_ { get; set; }
		public string Race_ { get; set; }
		public decimal? Reportable_winnings_ { get; set; }
		public string Second_ID_ { get; set; }
		public string State_ { get; set; }
		public string State_identification_no_ { get; set; }
		public decimal? State_income_tax_withheld_ { get; set; }
		public decimal? State_winnings_ { get; set; }
		public string Transaction_ { get; set; }
		public string Type_of_wager_ { get; set; }
		public string Window_ { get; set; }
		public string WINNERS_City_State_Zip_ { get; set; }
		public string WINNERS_name1_ { get; set; }
		public string WINNERS_name2_ { get; set; }
		public string WINNERS_street_address_ { get; set; }
		public string Winners_TIN_ { get; set; }
		public decimal? Winnings_identical_wagers_ { get; set; }
		public bool? VOID_ { get; set; }
		public string WINNERS_city_ { get; set; }
		public string WINNERS_state_ { get; set; }
		public string WINNERS_country_ { get; set; }
		public string WINNERS_ZIP_ { get; set; }
		public string Select_Recipient_ { get; set; }
		public string Select_Payer_ { get; set; }
		public string PAYERS_city_ { get; set; }
		public string PAYERS_state_ { get; set; }
		public string PAYERS_country_ { get; set; }
		public string PAYERS_postal_code_ { get; set; }

		public System.Collections.Generic.List<PDFGenerate.FieldData> ToFieldData( )
		{
			var retData = new System.Collections.Generic.List<PDFGenerate.FieldData>( )
			{
				new PDFGenerate.FieldDataString( ) { Name = "Cashier_#" , Value = this.Cashier_ } ,
				new PDFGenerate.FieldDataBool( ) { Name = "CORRECTED_#" , Value = this.CORRECTED_ } ,
				new PDFGenerate.FieldDataDate( ) { Name = "Date_won_#" , Value = this.Date_won_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "Federal_income_tax_withheld_#" , Value = this.Federal_income_tax_withheld_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "First_ID_#" , Value = this.First_ID_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "Local_income_tax_withheld_#" , Value = this.Local_income_tax_withheld_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "Local_winnings_#" , Value = this.Local_winnings_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Name_of_Locality_#" , Value = this.Name_of_Locality_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "PAYERS_Federal_TIN_#" , Value = this.PAYERS_Federal_TIN_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "PAYERS_name1_#" , Value = this.PAYERS_name1_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "PAYERS_name2_#" , Value = this.PAYERS_name2_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "PAYERS_street_address_#" , Value = this.PAYERS_street_address_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "PAYERS_Telephone_number_#" , Value = this.PAYERS_Telephone_number_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Race_#" , Value = this.Race_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "Reportable_winnings_#" , Value = this.Reportable_winnings_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Second_ID_#" , Value = this.Second_ID_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "State_#" , Value = this.State_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "State_identification_no_#" , Value = this.State_identification_no_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "State_income_tax_withheld_#" , Value = this.State_income_tax_withheld_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "State_winnings_#" , Value = this.State_winnings_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Transaction_#" , Value = this.Transaction_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Type_of_wager_#" , Value = this.Type_of_wager_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Window_#" , Value = this.Window_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "WINNERS_name1_#" , Value = this.WINNERS_name1_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "WINNERS_name2_#" , Value = this.WINNERS_name2_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "WINNERS_street_address_#" , Value = this.WINNERS_street_address_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "Winners_TIN_#" , Value = this.Winners_TIN_ } ,
				new PDFGenerate.FieldDataDecimal( ) { Name = "Winnings_identical_wagers_#" , Value = this.Winnings_identical_wagers_ } ,
				new PDFGenerate.FieldDataString( ) { Name = "PAYERS_city_state_country_zip#" , Value = Extension.Format( "{0}, {1} {3} {2}" , new object[ ] { this.PAYERS_city_ , this.PAYERS_state_ , this.PAYERS_country_ , this.PAYERS_postal_code_ } ) } ,
				new PDFGenerate.FieldDataString( ) { Name = "WINNERS_City_State_Zip_#" , Value = Extension.Format( "{0}, {1} {3} {2}" , new object[ ] { this.WINNERS_city_ , this.WINNERS_state_ , this.WINNERS_country_ , this.WINNERS_ZIP_ } ) }
			};

			return retData;
		}

		private string StripLeadingUnderscore( string value )
		{
			if( value.Length >= 2 && value[ 0 ] == '_' && Char.IsDigit( value[ 1 ] ) )
				return value.Substring( 1 );

			return value;
		}

		public void LoadFromBase( FireForm.IW2GWagerForm form )
		{
			this.CORRECTED_ = form.CORRECTED_;
			this.Reportable_winnings_ = form.Reportable_winnings_;
			this.Date_won_ = form.Date_won_;
			this.Type_of_wager_ = form.Type_of_wager_;
			this.Federal_income_tax_withheld_ = form.Federal_income_tax_withheld_;
			this.Transaction_ = form.Transaction_;
			this.PAYERS_Federal_TIN_ = form.PAYERS_Federal_TIN_;
			this.PAYERS_Telephone_number_ = form.PAYERS_Telephone_number_;
			this.Window_ = form.Window_;
			this.WINNERS_name1_ = form.WINNERS_name1_;
			this.WINNERS_name2_ = form.WINNERS_name2_;
			this.Race_ = form.Race_;
			this.Winnings_identical_wagers_ = form.Winnings_identical_wagers_;
			this.Cashier_ = form.Cashier_;
			this.Winners_TIN_ = form.Winners_TIN_;
			this.Second_ID_ = form.Second_ID_;
			this.First_ID_ = form.First_ID_;
			this.WINNERS_street_address_ = form.WINNERS_street_address_;
			this.State_winnings_ = form.State_winnings_;
			this.State_income_tax_withheld_ = form.State_income_tax_withheld_;
			this.Local_winnings_ = form.Local_winnings_;
			this.Local_income_tax_withheld_ = form.Local_income_tax_withheld_;
			this.Name_of_Locality_ = form.Name_of_Locality_;
			this.State_ = form.State_;
			this.State_identification_no_ = form.State_identification_no_;
			this.PAYERS_name1_ = form.PAYERS_name1_;
			this.PAYERS_name2_ = form.PAYERS_name2_;
			this.PAYERS_street_address_ = form.PAYERS_street_address_;
			this.VOID_ = form.VOID_;
			this.WINNERS_city_ = form.WINNERS_city_;
			this.WINNERS_state_ = form.WINNERS_state_;
			this.WINNERS_country_ = form.WINNERS_country_;
			this.WINNERS_ZIP_ = form.WINNERS_ZIP_;
			this.Select_Recipient_ = form.Select_Recipient_;
			this.Select_Payer_ = form.Select_Payer_;
			this.PAYERS_city_ = form.PAYERS_city_;
			this.PAYERS_state_ = form.PAYERS_state_;
			this.PAYERS_country_ = form.PAYERS_country_;
			this.PAYERS_postal_code_ = form.PAYERS_postal_code_;
		}
	}
}
