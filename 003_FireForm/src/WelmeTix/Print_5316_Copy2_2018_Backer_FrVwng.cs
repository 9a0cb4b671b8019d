/*
 * Fills an embedded PDF template with data from a list of correction forms, then either prints the
 * result or returns it as an in-memory PDF stream. Print and PrintToPDF run the same steps: each
 * form is loaded into a W2Copy2Backer and turned into field data, FillFormsData groups those field
 * lists into pages, and Generate applies each page to the template named by RESOURCE_NAME. They
 * differ only in output. GetListOfResources lists the assembly's embedded resource names.
 */
using iTextSharp.text.pdf;
using PDFGenerate;
using PDFRender;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;
using FireForm;

namespace WelmeTix
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5316_Copy2_2018_Backer_FrVwng
    {
        /// <summary>
        /// GetManifestResourceStream returns null when no embedded resource has exactly this name.
        /// </summary>
        public const string RESOURCE_NAME = "5316_Copy2-2018-Backer-FrVwng.pdf";
        public const int FORMS_PER_PAGE = 1;

        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();


            foreach (var item in forms)
            {
                var convertedForm = new W2Copy2Backer();
                convertedForm.LoadFromBase(item);

                data.Add(convertedForm.ToFieldData());
            }


            Assembly myAssembly = Assembly.GetExecutingAssembly();
            // The packing mode comes from FormKind: one recipient per page repeats each form
            // across the page, while any other kind fills slots consecutively.
            var fData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Stream myStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);

            // The third argument is true only for pre-printed forms.
            Generate generate = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var item in fData)
            {
                generate.ApplyDataToPage(item);
            }
            var files = generate.SaveToFiles();

            // Render takes the saved files along with the offsets that adjust output for
            // pre-printed paper.
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        public List<string> GetListOfResources()
        {
            List<string> resources = new List<string>();
            var assembly = GetType().Assembly;
            var allResources = assembly.GetManifestResourceNames();
            // Each name is also written to the console.
            foreach (var item in allResources)
            {
                resources.Add(item);
                Console.WriteLine(item);
            }
            return resources;
        }

        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            List<List<FieldData>> data = new List<List<FieldData>>();


            foreach (var item in forms)
            {
                var convertedForm = new W2Copy2Backer();
                convertedForm.LoadFromBase(item);

                data.Add(convertedForm.ToFieldData());
            }


            Assembly myAssembly = Assembly.GetExecutingAssembly();
            var fData = FillFormsData(data, FORMS_PER_PAGE, (parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage));

            Stream myStream = myAssembly.GetManifestResourceStream(RESOURCE_NAME);

            Generate generate = new Generate(myStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var item in fData)
            {
                generate.ApplyDataToPage(item);
            }
            // The PDF is written to a temporary file, copied into memory and deleted, so the
            // returned stream does not depend on the file.
            var file = System.IO.Path.GetTempFileName();
            generate.Save(file);

            var stream = new MemoryStream(File.ReadAllBytes(file));
            stream.Position = 0;
            File.Delete(file);
            return stream;
        }

        /// <summary>
        /// Fields whose names contain "#" get a slot number appended, so that each copy on a page
        /// fills distinct template fields; for example, "Box1#" in slot 2 becomes "Box1#2". Names
        /// without "#" are kept as they are.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            List<List<FieldData>> packedData = new List<List<FieldData>>();
            // Each form gets its own page, with its fields repeated once for every slot from 1 to
            // numberOfFormsPerPage.
            if (sameRecipientPerPage)
            {
                foreach (var oneForm in data)
                {
                    List<FieldData> onePage = new List<FieldData>();
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var item in oneForm)
                        {
                            // The clone is renamed and added, not the item from data.
                            var clone = item.Clone();
                            if (clone.Name.Contains("#")) clone.Name += i;
                            onePage.Add(clone);
                        }
                    }
                    packedData.Add(onePage);
                }
            }
            else
            {
                int i = 1;
                List<FieldData> page = new List<FieldData>();
                foreach (var oneForm in data)
                {
                    foreach (var item in oneForm)
                    {
                        var clone = item.Clone();
                        if (clone.Name.Contains("#")) clone.Name += i;
                        page.Add(clone);
                    }
                    // Once a page is full, i is reset to 0 and the increment below makes it 1 for
                    // the next page. With 3 forms and 2 per page, the forms take slots 1 and 2 on
                    // page 1 and slot 1 on page 2.
                    if (i >= numberOfFormsPerPage)
                    {
                        packedData.Add(page);
                        i = 0;
                        page = new List<FieldData>();
                    }
                    i++;
                }

                // This adds a partly filled last page; an empty data list yields no pages.
                if (page.Count > 0) packedData.Add(page);
            }

            return packedData;
        }
    }
}
