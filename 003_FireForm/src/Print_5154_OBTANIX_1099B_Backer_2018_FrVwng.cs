using System.Collections.Generic;
using System.Reflection;
using System.Linq;
using iTextSharp.text.pdf;
using System.IO;
using System;

namespace FireForm
{
/// <summary>
/// FormsPerPage in this attribute and FORMS_PER_PAGE below both say one form per page, so they must
/// be changed together.
/// </summary>
[FormVariation(Year = 2018, FormsPerPage = 1)]
    public class Print_5154_OBTANIX_1099B_Backer_2018_FrVwng
{
    /// <summary>
    /// Must match the embedded resource name exactly. GetManifestResourceStream returns null when
    /// no resource has this name.
    /// </summary>
    public const string RESOURCE_NAME = "5154_OBTANIX-1099B-Backer-2018-FrVwng.pdf";
    public const int FORMS_PER_PAGE = 1;

    /// <summary>
    /// Perform printing to a file
    /// </summary>
    /// <param name="forms">Forms to print</param>
    /// <param name="parameters">Printing parameters</param>
	public void Print(List<I1099BForm> forms, PrintParameters parameters)
    {
	    // Convert forms into a list of list<fielddata>
	    var list = new List<List<PDFGenerate.FieldData>>();
	    foreach (var form in forms)
	    {
		    // Convert to our representation
		    Form1099BBackerView impl = new Form1099BBackerView();
		    impl.LoadFromBase(form);

		    list.Add(impl.ToFieldData());
	    }
	    
	    // With one form per page, both layout modes give one record per page.
	    var dataForFile = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

	    var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
	    var stream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

	    // The draft flag and the pre-printed flag are passed to the generator. The renderer then
	    // applies the pre-printed position and size offsets.
	    PDFGenerate.Generate generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        // Fill data
	    foreach (var dataPerFile in dataForFile)
	    {
		    // Each list holds the fields for one page of the template.
		    generate.ApplyDataToPage(dataPerFile);
	    }

	    // Write to file
	    var fileCollection = generate.SaveToFiles();

	    // Print
	    PDFRender.Render render = new PDFRender.Render(fileCollection, parameters.PrePrintedOffset, parameters.PrePrintedSizeOffset);
	    render.PrintPdf();
    }

    /// <summary>
    /// Get all resources from assembly
    /// </summary>
    public List<string> GetListOfResources()
    {
	    var ret = new List<string>();
	    var test = this.GetType().Assembly.GetManifestResourceNames();
	    foreach (var t in test)
	    {
		    ret.Add(t);
		    Console.WriteLine(t);
	    }
	    return ret;
    }
    
    /// <summary>
    /// Print forms to PDF in memory stream
    /// </summary>
    /// <param name="forms">Forms to print</param>
    /// <param name="parameters">Printing parameters</param>
    /// <returns>PDF content</returns>
    public Stream PrintToPDF(List<I1099BForm> forms, PrintParameters parameters)
    {
	    // Convert forms into a list of list<fielddata>
	    var list = new List<List<PDFGenerate.FieldData>>();
	    foreach (var form in forms)
	    {
		    // Convert to our representation
		    Form1099BBackerView impl = new Form1099BBackerView();
		    impl.LoadFromBase(form);

		    list.Add(impl.ToFieldData());
	    }
	    
	    var dataForFile = FillFormsData(list, FORMS_PER_PAGE, parameters.FormKind == PrintParameters.FormKindEnum.OneRecipientPerPage);

	    var thisAssembly = System.Reflection.Assembly.GetExecutingAssembly();
	    var stream = thisAssembly.GetManifestResourceStream(RESOURCE_NAME);

	    PDFGenerate.Generate generate = new PDFGenerate.Generate(stream, parameters.IsDraft, parameters.PrintType == PrintParameters.PrintTypeEnum.PrePrintedForm);

        // Fill data
	    foreach (var dataPerFile in dataForFile)
	    {
		    generate.ApplyDataToPage(dataPerFile);
	    }


	    // Write to temporary file
	    string tmpOutput = System.IO.Path.GetTempFileName();
	    // The generator writes only to a path, so the output goes through a temporary file.
	    generate.Save(tmpOutput);
	    
	    // Load into memory stream & delete file
	    MemoryStream memoryStream = new MemoryStream(File.ReadAllBytes(tmpOutput));
	    // Moves to the start so the caller reads the whole PDF.
	    memoryStream.Position = 0; // reset
	    
	    // The file can be deleted now because its bytes are already in memory.
	    File.Delete(tmpOutput);

	    return memoryStream;
    }
    
    /// <summary>
    /// Method used for filling (duplicating) data from one to all others
    /// </summary>
    /// <param name="data">Data we would like to fill out to all other places</param>
    /// <param name="numberOfFormsPerPage">We must know how many forms we have</param>
    /// <param name="sameRecipientPerPage">True if one recipient on page</param>
    private List<List<PDFGenerate.FieldData>> FillFormsData(List<List<PDFGenerate.FieldData>> data, int numberOfFormsPerPage, bool sameRecipientPerPage)
    {
	    var ret = new List<List<PDFGenerate.FieldData>>();

	    // One-recipient mode repeats each record in every slot of its own page. For example, with
	    // 2 slots "Proceeds_#" appears as "Proceeds_#1" and "Proceeds_#2".
	    if (sameRecipientPerPage)
	    {
		    foreach (var singleRecord in data)
		    {
			    // Must duplicate for all forms per page
			    var tmp = new List<PDFGenerate.FieldData>();
			    for (int i = 1; i <= numberOfFormsPerPage; i++)
			    {
				    foreach (var singleFieldData in singleRecord)
				    {
					    // Clones each field so that renaming it does not change the original
					    // record's list, which is used again for every slot.
					    var fd = singleFieldData.Clone();
					    if (fd.Name.Contains("#"))
					    {
						    fd.Name += i;
					    }
					    tmp.Add(fd);
				    }
			    }
			    ret.Add(tmp);
		    }
	    }
	    else
	    {
		    // Put maximum allowed on one page
		    var counter = 1;
		    var tmp = new List<PDFGenerate.FieldData>();
		    foreach (var singleRecord in data)
		    {
			    // Must duplicate for all forms per page
			    foreach (var singleFieldData in singleRecord)
			    {
				    var fd = singleFieldData.Clone();
				    if (fd.Name.Contains("#"))
				    {
					    fd.Name += counter;
				    }
				    tmp.Add(fd);
			    }

			    if (counter >= numberOfFormsPerPage)
			    {
				    ret.Add(tmp);
				    // Set to 0 because the increment below makes it 1 for the first slot of the
				    // next page.
				    counter = 0;
				    tmp = new List<PDFGenerate.FieldData>();
			    }

			    counter++;
		    }

		    // Adds the last, partly filled page. No records produce no pages.
		    if (tmp.Count > 0)
		    {
			    ret.Add(tmp);
		    }
	    }

	    return ret;
    }
}
}
