/*
 * Prints or exports 1099-A records onto the embedded "FrVwng" PDF template, one record per page.
 * Each I1099AForm is copied into a _5148_LAC_1099A_2018_FrVwng object, and its field list is paged
 * by FillFormsData. Each page is then applied to the template opened from the assembly's manifest
 * resources through PDFGenerate.Generate. Print sends the saved files to PDFRender for printing,
 * and PrintToPDF returns the same PDF as an in-memory stream. Because FORMS_PER_PAGE is 1, both
 * paging modes give the same result: one page per record, with every field name ending in "#1".
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using PDFGenerate;
using PDFRender;

namespace FireForm
{

    /// <summary>
    /// The attribute states the same year and forms-per-page value (1) as the constants below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5148_LAC_1099A_2018_FrVwng
    {
        /// <summary>
        /// Looked up by its exact manifest name. If the name is not found, the stream is null and
        /// the Generate call receives null.
        /// </summary>
        public const string RESOURCE_NAME = "5148_LAC-1099A-2018-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Converts every record, pages the field lists, fills the template page by page and starts
        /// rendering, all while the template stream is open.
        /// </summary>
        public void Print(List<I1099AForm> forms, PrintParameters parameters)
        {
            var formsPrintData = new List<List<FieldData>>();
            foreach ( var form in forms )
            {
                var toPrint = new _5148_LAC_1099A_2018_FrVwng();
                toPrint.LoadFromBase( form );
                formsPrintData.Add( toPrint.ToFieldData() );
            }

            // With one form per page the FormKind choice makes no difference, as traced in
            // FillFormsData.
            List<List<FieldData>> fieldData = FillFormsData( formsPrintData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );
            Assembly assembly = Assembly.GetExecutingAssembly();
            using ( Stream stream = assembly.GetManifestResourceStream( RESOURCE_NAME ) )
            {
                // The last argument is true only when the print type is PrePrintedForm. The draft
                // flag is passed as given.
                PDFGenerate.Generate pdfForm = new PDFGenerate.Generate( stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );

                foreach ( var list in fieldData )
                {
                    pdfForm.ApplyDataToPage( list );
                }

                // The saved file names and the pre-printed offsets are handed to PDFRender, whose
                // PrintPdf call does the actual printing.
                List<string> fileNames = pdfForm.SaveToFiles();
                PDFRender.Render render = new Render( fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset );
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Returns every manifest resource name of this assembly and echoes each one to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            List<string> names = new List<string>();
            var assembly = GetType().Assembly;
            var resources = assembly.GetManifestResourceNames();
            foreach ( var res in resources )
            {
                names.Add( res );
                Console.WriteLine( res );
            }
            return names;
        }

        /// <summary>
        /// Follows the same steps as Print up to filling the pages, then returns the PDF as a
        /// MemoryStream rewound to position 0. Disposing that stream is left to the caller.
        /// </summary>
        public Stream PrintToPDF( List<I1099AForm> forms, PrintParameters parameters )
        {
            var formsPrintData = new List<List<FieldData>>();
            foreach ( var form in forms )
            {
                var toPrint = new _5148_LAC_1099A_2018_FrVwng();
                toPrint.LoadFromBase( form );
                formsPrintData.Add( toPrint.ToFieldData() );
            }

            List<List<FieldData>> fieldData = FillFormsData( formsPrintData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );
            Assembly assembly = Assembly.GetExecutingAssembly();
            using ( Stream stream = assembly.GetManifestResourceStream( RESOURCE_NAME ) )
            {
                PDFGenerate.Generate pdfForm = new PDFGenerate.Generate( stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );

                foreach ( var list in fieldData )
                {
                    pdfForm.ApplyDataToPage( list );
                }

                // The generator writes to a temporary file, whose bytes are copied into memory
                // before the file is deleted.
                String fileName = Path.GetTempFileName();
                pdfForm.Save( fileName );
                var memoryStream = new MemoryStream( File.ReadAllBytes( fileName ) );
                memoryStream.Position = 0;
                File.Delete( fileName );
                return memoryStream;
            }
        }

        /// <summary>
        /// Splits the per-form field lists into pages and appends a slot number to every name
        /// containing "#". Fields are cloned first, so the lists built by ToFieldData are never
        /// renamed.
        /// </summary>
        private List<List<FieldData>> FillFormsData( List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage )
        {
            List<List<FieldData>> returnData = new List<List<FieldData>>();

            if ( sameRecipientPerPage )
            {
                foreach ( var formData in data )
                {
                    List<FieldData> pageData = new List<FieldData>();
                    // With numberOfFormsPerPage at 1, each form is copied once and gets the suffix
                    // 1, for example "VOID_#1".
                    for ( int form = 1; form <= numberOfFormsPerPage; form++ )
                    {
                        foreach ( var origFieldData in formData )
                        {
                            var fieldData = origFieldData.Clone();
                            if ( fieldData.Name.Contains( "#" ) )
                            {
                                fieldData.Name = fieldData.Name + form;
                            }
                            pageData.Add( fieldData );
                        }
                    }
                    returnData.Add( pageData );
                }
            }
            else
            {
                int i = 1;
                var pageData = new List<FieldData>();
                foreach ( var formData in data )
                {
                    foreach ( var origFieldData in formData )
                    {
                        var fieldData = origFieldData.Clone();
                        if ( fieldData.Name.Contains( "#" ) )
                        {
                            fieldData.Name = fieldData.Name + i;
                        }
                        pageData.Add( fieldData );
                    }

                    // With 1 per page, the check passes after every form, so each form gets its
                    // own page. i is reset to 0 and then incremented back to 1, so the next form
                    // also uses slot 1.
                    if ( i >= numberOfFormsPerPage )
                    {
                        returnData.Add( pageData );
                        i = 0;
                        pageData = new List<FieldData>();
                    }
                    i++;
                }
                // Catches a last page left partly filled when numberOfFormsPerPage is larger than
                // 1. With 1 per page it is always empty by this point.
                if ( pageData.Count > 0 )
                {
                    returnData.Add( pageData );
                }
            }

            return returnData;
        }

    }

}
