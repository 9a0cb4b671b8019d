/*
 * Turns a list of IForm1095B objects into named field values, groups those values into pages,
 * fills an embedded PDF template page by page, and then either prints the result or returns it as
 * a stream. Print and PrintToPDF prepare data the same way. Each form is loaded into a
 * Form1095B2018Data and converted to a field list. FillFormsData then appends a slot number to
 * every field name that contains "#".
 */
using PDFGenerate;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using FireForm;

namespace WelmeTix
{
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_1095BIRS_2018_FrVwng
    {
        public const string RESOURCE_NAME = "1095BIRS-2018-FrVwng.pdf";
        /// <summary>
        /// Passed to FillFormsData as numberOfFormsPerPage, so with 1 each page holds one form and
        /// every "#" field name gets the suffix 1.
        /// </summary>
        public const int FORMS_PER_PAGE = 1;


        // overall method
        public void Print(List<IForm1095B> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var form = new Form1095B2018Data();
                form.LoadFromBase(f);
                data.Add(form.ToFieldData());
            }

            // With OneRecipientPerPage, each form fills every slot of its own page; otherwise
            // forms are packed into consecutive slots across pages.
            var _data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // fill form
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            {
                // The last flag is true only for the pre-printed form print type.
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var d in _data)
                {
                    generate.ApplyDataToPage(d);
                }
                // The saved file paths are handed to the renderer together with the pre-printed
                // position and size offsets.
                var paths = generate.SaveToFiles();

                // print
                var pdf_render = new PDFRender.Render(paths, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
                pdf_render.PrintPdf();
            }
        }

        /// <summary>
        /// Collects every manifest resource name in this class's assembly and also writes each one
        /// to the console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var list = new List<string>();
            string[] resources = this.GetType().Assembly.GetManifestResourceNames();
            foreach (string resource in resources)
            {
                list.Add(resource);
                Console.WriteLine(resource);
            }
            return list;
        }

        public Stream PrintToPDF(List<IForm1095B> forms, PrintParameters parameters)
        {
            var data = new List<List<FieldData>>();
            foreach (var f in forms)
            {
                var form = new Form1095B2018Data();
                form.LoadFromBase(f);
                data.Add(form.ToFieldData());
            }

            var _data = FillFormsData(data, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            // fill form
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            var stream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            {
                var generate = new Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);
                foreach (var d in _data)
                {
                    generate.ApplyDataToPage(d);
                }

                // The filled document goes to a temporary file and is read fully into memory. The
                // file is then deleted, so the returned stream does not depend on it.
                var path = Path.GetTempFileName();

                generate.Save(path);
                var ms = new MemoryStream(File.ReadAllBytes(path));
                // Rewound so the caller reads from the first byte.
                ms.Position = 0;
                File.Delete(path);

                return ms;
            }
        }

        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var list = new List<List<FieldData>>();
            if (sameRecipientPerPage)
            {
                foreach (var set in data)
                {
                    var tmpSet = new List<FieldData>();
                    // Each form's fields are copied once per slot with suffixes 1 to n. For
                    // example, with n = 2, "Name#" becomes "Name#1" and "Name#2" on the same page.
                    // Cloning leaves the input fields unchanged.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var d in set)
                        {
                            var _d = d.Clone();
                            if (_d.Name.Contains("#"))
                                _d.Name += i;

                            tmpSet.Add(_d);
                        }
                    }
                    list.Add(tmpSet);
                }
            }
            else
            {
                // The iterator is the current slot number. With n = 2 and three forms, forms one
                // and two take suffixes 1 and 2 on page one. The iterator is then reset to 0 and
                // incremented to 1, so form three starts page two.
                var iterator = 1;
                var tmpSet = new List<FieldData>();
                foreach (var set in data)
                {
                    foreach (var d in set)
                    {
                        var _d = d.Clone();
                        if (_d.Name.Contains("#"))
                            _d.Name += iterator;

                        tmpSet.Add(_d);
                    }

                    if (iterator >= numberOfFormsPerPage)
                    {
                        list.Add(tmpSet);
                        iterator = 0;
                        tmpSet = new List<FieldData>();
                    }

                    iterator++;
                }
                // Adds a trailing partly filled page. Empty input yields an empty list.
                if (tmpSet.Count > 0)
                    list.Add(tmpSet);
            }
            return list;
        }
    }
}
