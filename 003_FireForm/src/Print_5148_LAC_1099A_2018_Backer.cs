/*
 * Prints or exports 1099-A records onto the embedded "Backer" PDF template. Each I1099AForm is
 * loaded into a _5148_LAC_1099A_2018_Backer object, and its field list is grouped into pages by
 * FillFormsData, which appends a slot number to each field name. Print and PrintToPDF then take
 * the same path: they open the template from the assembly's manifest resources and apply each
 * page's fields through PDFGenerate.Generate. Print hands the saved files to PDFRender for
 * printing, while PrintToPDF returns the PDF bytes as a stream. FORMS_PER_PAGE is 0 here, which
 * changes how paging behaves, as traced in FillFormsData.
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
    /// The attribute carries the same year and the same forms-per-page value (0) as the constants
    /// below.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 0)]
    public class Print_5148_LAC_1099A_2018_Backer
    {
        /// <summary>
        /// Has to match a manifest resource name exactly, because GetManifestResourceStream returns
        /// null for a name it does not know. GetListOfResources shows the real names.
        /// </summary>
        public const string RESOURCE_NAME = "5148_LAC-1099A-2018-Backer.pdf";
        public const int FORMS_PER_PAGE = 0;

        /// <summary>
        /// Runs conversion, paging, page filling and printing in that order. The template stream
        /// stays open in the using block until rendering has been started.
        /// </summary>
        public void Print(List<I1099AForm> forms, PrintParameters parameters)
        {
            var formsPrintData = new List<List<FieldData>>();
            foreach ( var form in forms )
            {
                var toPrint = new _5148_LAC_1099A_2018_Backer();
                toPrint.LoadFromBase( form );
                formsPrintData.Add( toPrint.ToFieldData() );
            }

            // When FormKind is OneRecipientPerPage, the branch that repeats each form across every
            // slot of its own page is chosen.
            List<List<FieldData>> fieldData = FillFormsData( formsPrintData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage );
            Assembly assembly = Assembly.GetExecutingAssembly();
            using ( Stream stream = assembly.GetManifestResourceStream( RESOURCE_NAME ) )
            {
                // Passes the draft flag, and true as the last argument only when the print type is
                // PrePrintedForm.
                PDFGenerate.Generate pdfForm = new PDFGenerate.Generate( stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm );

                foreach ( var list in fieldData )
                {
                    // Pages are applied in the order FillFormsData produced them.
                    pdfForm.ApplyDataToPage( list );
                }

                List<string> fileNames = pdfForm.SaveToFiles();
                // The pre-printed position and size offsets from the parameters go to the renderer
                // together with the saved file names.
                PDFRender.Render render = new Render( fileNames, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset );
                render.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this assembly and also writes each one to the
        /// console, which helps when checking RESOURCE_NAME.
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
        /// Does the same conversion and paging as Print but returns the finished PDF as a
        /// MemoryStream at position 0. The caller owns that stream and should dispose it.
        /// </summary>
        public Stream PrintToPDF( List<I1099AForm> forms, PrintParameters parameters )
        {
            var formsPrintData = new List<List<FieldData>>();
            foreach ( var form in forms )
            {
                var toPrint = new _5148_LAC_1099A_2018_Backer();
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

                // The PDF passes through a temporary file, which is read fully into memory and
                // deleted before the stream is returned.
                String fileName = Path.GetTempFileName();
                pdfForm.Save( fileName );
                var memoryStream = new MemoryStream( File.ReadAllBytes( fileName ) );
                memoryStream.Position = 0;
                File.Delete( fileName );
                return memoryStream;
            }
        }

        /// <summary>
        /// Groups the per-form field lists into pages. With sameRecipientPerPage, each form becomes
        /// one page holding numberOfFormsPerPage copies of its fields, suffixed 1 to n. Otherwise
        /// forms fill slots 1 to n in turn. Every field is cloned before it is renamed, so the
        /// input lists keep their original "#" names.
        /// </summary>
        private List<List<FieldData>> FillFormsData( List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage )
        {
            List<List<FieldData>> returnData = new List<List<FieldData>>();

            if ( sameRecipientPerPage )
            {
                foreach ( var formData in data )
                {
                    List<FieldData> pageData = new List<FieldData>();
                    // With numberOfFormsPerPage at 0, as for this template, this loop never runs
                    // and each form yields an empty page.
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

                    // With 0 per page, i starts at 1 and 1 >= 0 is true, so every form is flushed
                    // to its own page with names ending in "#1". With 3 per page and 4 forms,
                    // slots 1 to 3 fill the first page and the fourth form starts a second one.
                    if ( i >= numberOfFormsPerPage )
                    {
                        returnData.Add( pageData );
                        i = 0;
                        pageData = new List<FieldData>();
                    }
                    i++;
                }
                // Keeps a last page that did not reach numberOfFormsPerPage forms. An empty input
                // list yields no pages.
                if ( pageData.Count > 0 )
                {
                    returnData.Add( pageData );
                }
            }

            return returnData;
        }

    }

}
