/*
 * Removes a leading underscore when a digit follows it, so "_12_code_a_corr_" becomes
 * "12_code_a_corr_".
 */
using System;

using PDFGenerate;
using iTextSharp.text;
using iTextSharp.text.pdf;


using System.Xml.Serialization;

namespace FireForm
{
    partial class W2cCorrectionOutput
    {
        String StripLeadingUnderscore(String value)
        {
            // The length check keeps "_" from indexing past the end, and a null value throws.
            if (value.Length >= 2 && value[0] == '_' && Char.IsDigit(value[1]))
                return value.Substring(1);
            else
                return value;
        }
    }
}
