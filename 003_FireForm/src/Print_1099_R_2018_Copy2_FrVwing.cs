/*
 * Prints, or renders to a PDF stream, 2018 1099-R Copy 2 forms from a list of IForm1099Retirement
 * records. Each record is loaded into a Form1099RCopy2Viewing and turned into named field values.
 * FillFormsData then groups the values into pages and numbers their "#" names per slot. Generate
 * fills the embedded PDF template page by page. Print sends the result through Render, while
 * PrintToPDF returns it as a MemoryStream.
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
    /// Printer.
    /// </summary>
    [FormVariation(Year=2018, FormsPerPage=1)]
    public class     Print_1099_R_2018_Copy2_FrVwing
    {
        public const string RESOURCE_NAME = "1099-R-2018-Copy2-FrVwing.pdf";

        public const int    FORMS_PER_PAGE = 1;

        /// <summary>
        /// Print and PrintToPDF share every step up to saving; only the output differs.
        /// </summary>
        public void Print(List<IForm1099Retirement> forms, PrintParameters
            parameters)
        {
            var formsData = new List<List<FieldData>>();
            Form1099RCopy2Viewing first;
            foreach (var form in forms)
            {
                first = new  Form1099RCopy2Viewing();
                first.LoadFromBase(form);

                formsData.Add(first.ToFieldData());
            }

            // OneRecipientPerPage selects FillFormsData's per-form page mode.
            var multiFormData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            // GetManifestResourceStream returns null when no embedded resource has exactly this
            // name.
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var formGenerate = new Generate
                                (resourceStream
                                ,parameters.IsDraft
                                ,parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach(var singleFormData in multiFormData)
            {
                formGenerate.ApplyDataToPage
                (singleFormData);
            }

            // Saves to temporary files, whose paths Render then takes with the pre-printed
            // offsets.
            var tempFilePaths = formGenerate.SaveToFiles();

            Render toPrint = new    Render(tempFilePaths
                ,parameters.PrePrintedOffset
                ,parameters.PrePrintedSizeOffset
                );

            toPrint.PrintPdf();
        }





        /// <summary>
        /// Returns the names of all embedded resources and also writes each one to the console.
        /// </summary>
        public List<string>	GetListOfResources()
        {
            var result = new List<string>();

            var names = GetType().Assembly.GetManifestResourceNames();
            foreach (var resource in names)
            {
                result.Add(resource);

                System.Console.WriteLine(resource);
            }   
            return result;
        }

        /// <summary>
        /// The document is saved to a temporary file, read fully into memory, and then deleted. The
        /// caller gets a stream that holds no file handle.
        /// </summary>
        public Stream   PrintToPDF(List<IForm1099Retirement> forms, PrintParameters
            parameters)
        {
            var formsData = new List<List<FieldData>>();
            Form1099RCopy2Viewing first;
            foreach (var form in forms)
            {
                first = new  Form1099RCopy2Viewing();
                first.LoadFromBase(form);

                formsData.Add(first.ToFieldData());
            }

            var multiFormData = FillFormsData(formsData, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

            var assembly = Assembly.GetExecutingAssembly();
            var resourceStream = assembly.GetManifestResourceStream(RESOURCE_NAME);

            var formGenerate = new Generate
                                (resourceStream
                                ,parameters.IsDraft
                                ,parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

            foreach(var singleFormData in multiFormData)
            {
                formGenerate.ApplyDataToPage
                (singleFormData);
            }

            // as stream

            var tempFile = Path.GetTempFileName();

            formGenerate.Save(tempFile);

            var streamToReturn = new MemoryStream(File.ReadAllBytes(tempFile));
            // Rewound so the caller reads from the first byte.
            streamToReturn.Position = 0;
            File.Delete(tempFile);

            return  streamToReturn;
        }




		/// <summary>
		/// Copies each field and appends a slot number to names containing "#". With
		/// sameRecipientPerPage, each form becomes one page repeated numberOfFormsPerPage times
		/// with slots 1..n. Otherwise forms fill slots in turn. For example, with 3 per page and 4
		/// forms, forms 1–3 get #1–#3 on page 1, and form 4 gets #1 on page 2. Empty data gives no
		/// pages.
		/// </summary>
		List<List<FieldData>>	FillFormsData(List<List<FieldData>>	data, int    numberOfFormsPerPage, bool  sameRecipientPerPage)
		{
			List<List<FieldData>> result = new	List<List<FieldData>>();


            if (sameRecipientPerPage == true)
            {
                foreach (var singleForm in data)
			    { 
			    	var page = new List<FieldData>();
			    	for (int i = 1; i <= numberOfFormsPerPage; i++)
			    	{
			    		foreach (var item in singleForm)
			    		{
			    			// The name change is made on the Clone result, not on item itself.
			    			var copy = item.Clone();

			    			if (copy.Name.Contains("#"))
			    			{
			    				copy.Name = copy.Name + i;
			    			}

			    			page.Add(copy);
			    		}
			    	}
			    
			    	result.Add(page);
			    }
            }
            else
            {
			    int counter = 1;
			    var page = new List<FieldData>(); 
			    foreach (var singleForm in data)
			    {
			    	foreach (var item in singleForm)
			    	{
			    		var copy = item.Clone();

			    		if (copy.Name.Contains("#"))
			    		{
			    			copy.Name = copy.Name + counter;
			    		}

			    		page.Add(copy);
			    	}

			    	// When full, the page is stored. counter is reset to 0, so the increment below
			    	// makes it 1 for the next form.
			    	if (counter >= numberOfFormsPerPage)
			    	{
			    		result.Add(page);
			    		counter = 0;
			    		page = new List<FieldData>();
			    	}
			    
			    	counter++;
			    }
			    
			    // Adds a last, partly filled page.
			    if (page.Count > 0)
			    {
			    	result.Add(page);			
			    }
            }
			
			return result;
		}
	}
}
