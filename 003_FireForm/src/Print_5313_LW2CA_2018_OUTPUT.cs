/*
 * Turns a list of W2c correction forms into page data for the embedded PDF template named by
 * RESOURCE_NAME, then either prints the pages or returns them as a PDF stream. Print and
 * PrintToPDF share the same steps: load each form into W2cCorrectionData, convert it to FieldData,
 * group the fields into pages with FillFormsData, open the template from the manifest resources
 * and apply each page to a Generate instance. Print saves to files and hands them to
 * PDFRender.Render with the preprinted offsets. PrintToPDF saves through a temporary file and
 * returns the bytes in memory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using PDFGenerate;

namespace FireForm
{
    /// <summary>
    /// Печать формы 5313_LW2CA-2018_OUTPUT
    /// </summary>
    [FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5313_LW2CA_2018_OUTPUT
    {
        /// <summary>
        /// Must match a manifest resource name exactly, because GetManifestResourceStream returns
        /// null when no resource has that name.
        /// </summary>
        public const string RESOURCE_NAME = "5313_LW2CA-2018_OUTPUT.pdf";
        public const int FORMS_PER_PAGE = 1;

        /// <summary>
        /// Печать списка сообщений на принтер
        /// </summary>
        /// <param name="forms">Список сообщений для печати</param>
        /// <param name="parameters"></param>
        public void Print(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var printForms = new List<List<FieldData>>();
            W2cCorrectionData printForm;
            foreach (var form in forms)
            {
                printForm = new W2cCorrectionData();
                printForm.LoadFromBase(form);
                printForms.Add(printForm.ToFieldData());
            }
            // OneRecipientPerPage selects the branch where each form gets a page of its own; any
            // other kind packs forms into shared pages.
            var data = FillFormsData(printForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assem = Assembly.GetExecutingAssembly();
            var fileStream = assem.GetManifestResourceStream(RESOURCE_NAME);

            // The draft flag and whether the output targets a preprinted form are fixed here,
            // before any page data is applied.
            var generator = new Generate(fileStream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in data)
            {
                generator.ApplyDataToPage(pageData);
            }

            var files = generator.SaveToFiles();

            // The preprinted offsets are used only on this printer path; PrintToPDF ignores them.
            var render = new PDFRender.Render(files, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
            render.PrintPdf();
        }

        /// <summary>
        /// Получение списка всех ресурсов Assembly
        /// </summary>
        /// <returns>Список доступных ресурсов</returns>
        public List<string> GetListOfResources()
        {
            var res = new List<string>();
            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var x in names)
            {
                res.Add(x);
                // Each name is also echoed to the console as it is collected.
                Console.WriteLine(x);
            }
            return res;
        }


        /// <summary>
        /// Печать списка сообщений в PDF формат
        /// </summary>
        /// <param name="forms">Список сообщений для печати</param>
        /// <param name="parameters"></param>
        public Stream PrintToPDF(List<IW2CorrectionForm> forms, PrintParameters parameters)
        {
            var printForms = new List<List<FieldData>>();
            foreach (var form in forms)
            {
                var printForm = new W2cCorrectionData();
                printForm.LoadFromBase(form);
                printForms.Add(printForm.ToFieldData());
            }
            var data = FillFormsData(printForms, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);
            var assem = Assembly.GetExecutingAssembly();
            var fileStream = assem.GetManifestResourceStream(RESOURCE_NAME);

            var generator = new Generate(fileStream, parameters.IsDraft,
                parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach (var pageData in data)
            {
                generator.ApplyDataToPage(pageData);
            }
            // The generator writes to a path, so the PDF goes through a temporary file that is
            // read fully into memory before it is deleted.
            var output = Path.GetTempFileName();
            generator.Save(output);
            var ms = new MemoryStream(File.ReadAllBytes(output));
            // Rewound so the caller reads from the first byte; the caller owns the returned
            // stream.
            ms.Position = 0;
            File.Delete(output);
            return ms;
        }

        /// <summary>
        /// Получение данных для заполнения страниц формами
        /// </summary>
        /// <param name="data">Данные форм для печати</param>
        /// <param name="numberOfFormsPerPage">Количество форм на странице</param>
        /// <param name="sameRecipientPerPage">Контроль заполнения одним данными одной страницы</param>
        /// <returns></returns>
        private List<List<FieldData>> FillFormsData(List<List<FieldData>> data, int numberOfFormsPerPage,
            bool sameRecipientPerPage)
        {
            var replacedData = new List<List<FieldData>>();
            // In this branch each input form fills every slot of its own page, so the result has
            // one page per form.
            if (sameRecipientPerPage)
            {
                foreach (var x in data)
                {
                    var list = new List<FieldData>();
                    // Field names containing "#" get the slot number appended, so with two forms
                    // per page "Box#" becomes "Box#1" and "Box#2", one for each copy on the page.
                    for (var i = 1; i <= numberOfFormsPerPage; i++)
                    {
                        foreach (var p in x)
                        {
                            var newp = p.Clone();
                            if (newp.Name.Contains("#"))
                            {
                                newp.Name = newp.Name + i;
                            }
                            list.Add(newp);
                        }
                    }
                    replacedData.Add(list);
                }
            }
            else
            {
                // Forms are packed in order, and index is the slot that the current form fills on
                // the page being built.
                var index = 1;
                var list = new List<FieldData>();
                foreach (var x in data)
                {
                    foreach (var p in x)
                    {
                        var newp = p.Clone();
                        if (newp.Name.Contains("#"))
                        {
                            newp.Name = newp.Name + index;
                        }
                        list.Add(newp);
                    }
                    if (index >= numberOfFormsPerPage)
                    {
                        replacedData.Add(list);
                        // Reset to 0 because the increment below makes it 1 for the next page;
                        // with 3 forms and 2 per page, forms 1 and 2 fill slots 1 and 2, and form
                        // 3 starts a new page in slot 1.
                        index = 0;
                        list = new List<FieldData>();
                    }

                    index++;
                }
                // Adds a last, partly filled page; an empty input produces no pages at all.
                if (list.Count > 0)
                {
                    replacedData.Add(list);
                }
            }
            return replacedData;
        }

    }


}
