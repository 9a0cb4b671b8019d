/*
 * Prints or exports 2018 1099-Q forms by filling an embedded PDF template with three forms to a
 * page. Print and PrintToPDF share the same front half: each IForm1099Qualified goes through
 * Form1099QOutput into a list of named fields, and FillFormsData groups those lists into pages
 * that are applied to a Generate. Print hands the saved files to Render, while PrintToPDF returns
 * the bytes in a MemoryStream owned by the caller. Page grouping appends a slot number to every
 * field name containing '#', so the forms on one page get distinct names such as Account_number_#1
 * and Account_number_#2.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PDFGenerate;
using PDFRender;
using System.Reflection;
using System.IO;


namespace FireForm
{
    /// <summary>
    /// The attribute's FormsPerPage and FORMS_PER_PAGE both hold 3.
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 3)]
    public class Print_5196_LQC_1099Q_2018_OUTPUT
    {
        /// <summary>
        /// The template is looked up by exact manifest resource name; GetListOfResources shows the
        /// names actually embedded.
        /// </summary>
        public const string RESOURCE_NAME = "5196_LQC-1099Q-2018-OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 3;

        public void Print(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            
            foreach (var form in forms)
            {
                var outputForm = new Form1099QOutput();
                outputForm.LoadFromBase(form);
                formsData.Add(outputForm.ToFieldData());
            }


            // OneRecipientPerPage selects the mode that repeats each form across a whole page
            // instead of packing different forms together.
            var data = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdf = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            // Each inner list from FillFormsData fills one template page.
            foreach (var oneFormData in data)
            {
                pdf.ApplyDataToPage(oneFormData);
            }

            var arr = pdf.SaveToFiles();
            Render render = new Render(arr,parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }


        /// <summary>
        /// Returns every manifest resource name in this assembly and also writes each one to the
        /// console.
        /// </summary>
        public List<string> GetListOfResources()
        {
            var result = new List<string>();
            var arr = this.GetType().Assembly.GetManifestResourceNames();
            foreach (var item in arr)
            {
                result.Add(item);
                System.Console.WriteLine(item);
            }
            return result;
        }


        /// <summary>
        /// Prints pdf to memory stream and returns it.
        /// Ownership is passed to caller.
        /// </summary>
        public Stream PrintToPDF(List<IForm1099Qualified> forms, PrintParameters parameters)
        {
            List<List<FieldData>> formsData = new List<List<FieldData>>();
            
            foreach (var form in forms)
            {
                var outputForm = new Form1099QOutput();
                outputForm.LoadFromBase(form);
                formsData.Add(outputForm.ToFieldData());
            }


            var data = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            Assembly assembly = Assembly.GetExecutingAssembly();
            Stream inputStream = assembly.GetManifestResourceStream(RESOURCE_NAME);
            Generate pdf = new Generate(inputStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var oneFormData in data)
            {
                pdf.ApplyDataToPage(oneFormData);
            }

            // Generate is saved to a temporary file, read back into memory, and the file deleted,
            // so only the MemoryStream outlives the call.
            string tmp = Path.GetTempFileName();
            pdf.Save(tmp);
            MemoryStream resultMs = new MemoryStream(File.ReadAllBytes(tmp));
            resultMs.Position = 0;
            File.Delete(tmp);
            return resultMs;
        }

        /// <summary>
        /// Returns one field list per page. It never changes the names in the input lists, because
        /// every field it renames is a clone.
        /// </summary>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
        {
            var arr = new List<List<FieldData>>();

            if (sameRecipientPerPage)
            {
                foreach (var oneForm in data)
                {
                    var newList = new List<FieldData>();

                    // With 3 slots, one form's Account_number_# becomes Account_number_#1, #2 and
                    // #3, all with the same value, giving one page per form.
                    for (int i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var field in oneForm)
                        {
                            var newField = field.Clone();
                            // Fields without '#' are copied unnumbered into every slot.
                            if (newField.Name.Contains("#"))
                            {
                                newField.Name = newField.Name + i;
                            }
                            newList.Add(newField);
                        }
                    }
                    arr.Add(newList);
                }
            }
            else
            {
                // Index is the slot, from 1 to numberOfFormsPerPage, for the next form on the
                // current page.
                int index = 1;
                var newList = new List<FieldData>();

                foreach (var oneForm in data)
                {
                    foreach (var field in oneForm)
                    {
                        var newField = field.Clone();
                        if (newField.Name.Contains("#"))
                        {
                            newField.Name = newField.Name + index;
                        }
                        newList.Add(newField);
                    }
                    // Example with 7 forms and 3 per page: forms 1–3 fill page 1, and index resets
                    // to 0 and then steps to 1. Forms 4–6 fill page 2, and form 7 sits alone in
                    // slot 1.
                    if (index >= numberOfFormsPerPage)
                    {
                        arr.Add(newList);
                        index = 0;
                        newList = new List<FieldData>();
                    }
                    index++;
                }
                // This flushes a partly filled last page, such as the one holding form 7. Empty
                // input adds nothing here, so it produces no pages.
                if (newList.Count > 0)
                {
                    arr.Add(newList);
                }
            }
            return arr;
        }
    }
}
