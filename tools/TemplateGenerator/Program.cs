/*
 * Generates placeholder PDF form templates by reflecting over a compiled assembly and running its
 * record classes. Main gathers each public Print* type with a RESOURCE_NAME field and merges types
 * that share a resource into one Layout. For each type it finds the record classes PrintToPDF
 * constructs (RecordTypes) and runs their ToFieldData on varied inputs (Collect, Filled) to gather
 * field names. Only after every type is scanned does it write one PDF per resource through
 * WritePdf, whose bytes Deterministic rewrites so repeated runs give identical files.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace TemplateGenerator
{
    /// <summary>
    /// Writes one placeholder PDF template per Print_* RESOURCE_NAME of a built FireForm.dll: a blank
    /// Letter page that carries one AcroForm field per name the layout's record class writes in
    /// ToFieldData ('#' names once per slot, #1..#FORMS_PER_PAGE). Not the IRS artwork.
    /// Usage: TemplateGenerator.exe path/to/FireForm.dll output/folder
    /// </summary>
    internal static class Program
    {
        private const float FontSize = 7f;
        private const float Margin = 18f;

        private class Layout
        {
            /// <summary>
            /// Largest FORMS_PER_PAGE among the Print types that share this resource; WritePdf
            /// numbers each '#' name from 1 up to it.
            /// </summary>
            public int Slots = 1;
            // Field names as ToFieldData writes them ('#' not yet numbered); Bools: those written as FieldDataBool
            public readonly List<string> Names = new List<string>();
            public readonly HashSet<string> Bools = new HashSet<string>();
        }

        private static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: TemplateGenerator.exe FireForm.dll outputFolder");
                // Exit code 2 marks bad arguments; 1 below marks incomplete collection, 0 success.
                return 2;
            }
            var assembly = Assembly.LoadFrom(Path.GetFullPath(args[0]));
            // Ordinal sorting fixes the order in which templates are written and reported.
            var layouts = new SortedDictionary<string, Layout>(StringComparer.Ordinal);
            var failures = 0;
            var printTypes = assembly.GetTypes()
                .Where(t => t.IsPublic && t.Name.StartsWith("Print") && t.GetField("RESOURCE_NAME") != null)
                .OrderBy(t => t.FullName, StringComparer.Ordinal);
            foreach (var type in printTypes)
            {
                // Both fields are read as compile-time constants, so neither needs an instance.
                var resource = (string) type.GetField("RESOURCE_NAME").GetRawConstantValue();
                var formsPerPage = (int) type.GetField("FORMS_PER_PAGE").GetRawConstantValue();
                // Several Print types may share one resource; their names accumulate in the same
                // Layout.
                if (!layouts.TryGetValue(resource, out var layout))
                    layouts.Add(resource, layout = new Layout());
                layout.Slots = Math.Max(layout.Slots, formsPerPage);
                var records = RecordTypes(type.GetMethod("PrintToPDF")).ToList();
                var ran = records.Count(record => Collect(assembly, record, layout));
                // A type counts as failed when no record class ran, including when none was found,
                // or when only some did; its template is still written with whatever names were
                // collected.
                if (ran == 0 || ran < records.Count)
                {
                    failures++;
                    Console.Error.WriteLine($"{type.FullName}: ToFieldData ran for {ran} of {records.Count} record classes");
                }
            }

            Directory.CreateDirectory(args[1]);
            foreach (var pair in layouts)
                File.WriteAllBytes(Path.Combine(args[1], pair.Key), WritePdf(pair.Key, pair.Value));
            Console.WriteLine($"{layouts.Count} templates written to {args[1]}");
            return failures == 0 ? 0 : 1;
        }

        /// <summary>
        /// Classes that the method creates with newobj and that have a ToFieldData method.
        /// </summary>
        private static IEnumerable<Type> RecordTypes(MethodInfo method)
        {
            // With no method or no body the scan sees an empty array and yields nothing.
            var il = method?.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            var seen = new HashSet<Type>();
            // The bound keeps four operand bytes after position i; with 5 bytes, i = 0 reads bytes
            // 1 to 4 and the loop stops.
            for (var i = 0; i + 4 < il.Length; i++)
            {
                // Bytes are scanned without decoding instructions, so a 0x73 inside another
                // operand can be tried as well; such tokens usually fail the table check or the
                // resolve below.
                if (il[i] != 0x73) // newobj
                    continue;
                var token = BitConverter.ToInt32(il, i + 1);
                // The top byte of a metadata token is its table; only method definitions and
                // member references can name a constructor.
                if (token >> 24 != 0x06 && token >> 24 != 0x0A)
                    continue;
                Type type;
                // Resolving a constructor token gives the constructor, whose DeclaringType is the
                // class being created.
                try { type = method.Module.ResolveMethod(token).DeclaringType; }
                catch (ArgumentException) { continue; }
                // The HashSet yields each class once, in order of its first construction in the
                // body.
                if (type.GetMethod("ToFieldData", Type.EmptyTypes) != null && seen.Add(type))
                    yield return type;
            }
        }

        /// <summary>
        /// Runs ToFieldData on fresh records and on records loaded from the project's form class
        /// (empty, filled with true or false flags, and each enum value), taking every name it writes.
        /// False when ToFieldData threw every time.
        /// </summary>
        private static bool Collect(Assembly assembly, Type recordType, Layout layout)
        {
            // Only a one-parameter LoadFromBase of any visibility is used; without one the record
            // runs only freshly constructed.
            var load = recordType.GetMethods(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == "LoadFromBase" && m.GetParameters().Length == 1);
            // The null entry stands for a record that is not loaded from any form.
            var forms = new List<object> { null };
            if (load != null)
            {
                var formType = load.GetParameters()[0].ParameterType;
                var formClass = formType.IsInterface
                    ? assembly.GetTypes().Single(t => t.IsClass && !t.IsAbstract && formType.IsAssignableFrom(t))
                    : formType;
                var properties = formClass.GetProperties().Where(p => p.CanWrite).ToList();
                forms.Add(Activator.CreateInstance(formClass));
                forms.Add(Filled(formClass, properties, true));
                forms.Add(Filled(formClass, properties, false));
                // ToFieldData may write different names depending on the form's values, so each
                // value of every enum property is tried on an otherwise true-filled form to reach
                // more names.
                foreach (var property in properties)
                {
                    var enumType = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                    if (!enumType.IsEnum)
                        continue;
                    foreach (var value in Enum.GetValues(enumType))
                    {
                        var form = Filled(formClass, properties, true);
                        property.SetValue(form, value);
                        forms.Add(form);
                    }
                }
            }

            var ran = false;
            foreach (var form in forms)
            {
                IEnumerable data;
                try
                {
                    // Passing true lets a non-public parameterless constructor be used.
                    var record = Activator.CreateInstance(recordType, true);
                    if (form != null)
                        load.Invoke(record, new[] { form });
                    data = (IEnumerable) recordType.GetMethod("ToFieldData", Type.EmptyTypes).Invoke(record, null);
                }
                catch (TargetInvocationException)
                {
                    continue;
                }
                ran = true;
                foreach (var field in data)
                {
                    // Each item's name is taken from a Name property, else a Name field; items
                    // with neither are skipped.
                    var name = (string) (field.GetType().GetProperty("Name")?.GetValue(field)
                                         ?? field.GetType().GetField("Name")?.GetValue(field));
                    if (name == null)
                        continue;
                    // Names keep the order of first appearance across all runs; WritePdf lays them
                    // out in this order.
                    if (!layout.Names.Contains(name))
                        layout.Names.Add(name);
                    // Only an exact runtime type name of FieldDataBool counts, and one such write
                    // is enough to make that name a checkbox.
                    if (field.GetType().Name == "FieldDataBool")
                        layout.Bools.Add(name);
                }
            }
            return ran;
        }

        private static object Filled(Type formClass, List<PropertyInfo> properties, bool flag)
        {
            var form = Activator.CreateInstance(formClass);
            var i = 0;
            foreach (var property in properties)
            {
                // The counter advances for every property, handled or not, so values depend on
                // position: a string third in the list gets "T3", a decimal fifth gets 5.5.
                i++;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = null;
                if (type == typeof(string)) value = "T" + i;
                else if (type == typeof(bool)) value = flag;
                else if (type == typeof(decimal)) value = i + 0.5m;
                else if (type == typeof(long)) value = (long) i;
                else if (type == typeof(int)) value = i;
                else if (type == typeof(DateTime)) value = new DateTime(2018, 1, 1).AddDays(i);
                else if (type.IsEnum) value = Enum.GetValues(type).GetValue(0);
                // Unsupported types keep the default the constructor gave them.
                if (value != null)
                    property.SetValue(form, value);
            }
            return form;
        }

        /// <summary>
        /// One Letter page (landscape for Lndscp/Landscape layouts): a title line, then the fields in
        /// columns, slot by slot, Helvetica text fields and checkboxes whose only appearance is "On".
        /// </summary>
        private static byte[] WritePdf(string resource, Layout layout)
        {
            var landscape = resource.IndexOf("Lndscp", StringComparison.OrdinalIgnoreCase) >= 0
                            || resource.IndexOf("Landscape", StringComparison.OrdinalIgnoreCase) >= 0;
            var page = landscape ? new Rectangle(792, 612) : new Rectangle(612, 792);
            var names = new List<string>();
            for (var slot = 1; slot <= layout.Slots; slot++)
                names.AddRange(layout.Names.Where(n => n.Contains("#")).Select(n => n + slot));
            names.AddRange(layout.Names.Where(n => !n.Contains("#")));

            var output = new MemoryStream();
            var document = new Document(page);
            var writer = PdfWriter.GetInstance(document, output);
            document.Open();
            var font = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
            var title = writer.DirectContent;
            title.BeginText();
            title.SetFontAndSize(font, 8);
            title.SetTextMatrix(Margin, page.Height - Margin - 6);
            title.ShowText($"Placeholder template {resource} ({layout.Slots} per page) - fields only, not the IRS form");
            title.EndText();

            var top = page.Height - Margin - 14;
            var height = top - Margin;
            var width = page.Width - 2 * Margin;
            // Columns are sized so no column needs rows under 10 points: portrait gives height
            // 742, at most 74 rows, so 100 names need 2 columns. With no names the Max calls keep
            // one column and one row.
            var columns = Math.Max(1, (int) Math.Ceiling(names.Count / Math.Floor(height / 10)));
            var rows = Math.Max(1, (int) Math.Ceiling(names.Count / (double) columns));
            // For 100 names: rows = 50, rowHeight = min(12, 742 / 50) = 12, columnWidth = 576 / 2
            // = 288.
            var rowHeight = Math.Min(12f, height / rows);
            var columnWidth = width / columns;
            for (var i = 0; i < names.Count; i++)
            {
                var name = names[i];
                // Fields fill column by column: integer division picks the column, the remainder
                // the row from the top; with 50 rows, i = 50 starts column 1 at the top.
                var x = Margin + i / rows * columnWidth;
                var y = top - (i % rows + 1) * rowHeight;
                // Bools holds unnumbered names, so A#2 is looked up as A#.
                var baseName = name.Contains("#") ? name.Substring(0, name.LastIndexOf('#') + 1) : name;
                if (layout.Bools.Contains(baseName))
                {
                    // Checkboxes are squares as tall as the row, inset by one point.
                    var box = new Rectangle(x + 1, y + 1, x + rowHeight - 1, y + rowHeight - 1);
                    var check = new RadioCheckField(writer, box, name, "On")
                    {
                        CheckType = RadioCheckField.TYPE_CROSS,
                        BorderWidth = BaseField.BORDER_WIDTH_THIN,
                        BorderColor = BaseColor.Black
                    };
                    var field = check.CheckField;
                    // Only the "On" state is kept, so GetAppearanceStates lists it first.
                    var appearances = field.GetAsDict(PdfName.Ap);
                    appearances.GetAsDict(PdfName.N)?.Remove(PdfName.Off);
                    appearances.GetAsDict(PdfName.D)?.Remove(PdfName.Off);
                    writer.AddAnnotation(field);
                }
                else
                {
                    // Text fields span the whole column width, inset by one point on each side.
                    var text = new TextField(writer, new Rectangle(x + 1, y + 1, x + columnWidth - 1, y + rowHeight - 1), name)
                    {
                        Font = font,
                        FontSize = FontSize
                    };
                    writer.AddAnnotation(text.GetTextField());
                }
            }
            document.Close();
            // MemoryStream.ToArray still returns the bytes after Close has closed the stream.
            return Deterministic(output.ToArray(), resource);
        }

        /// <summary>
        /// Replaces the creation dates and the file ID with fixed values of the same length, so the
        /// byte offsets stay valid and the same input gives the same file.
        /// </summary>
        private static byte[] Deterministic(byte[] pdf, string resource)
        {
            // Latin-1 maps each byte to one character and back, so the binary PDF survives the
            // string round trip unchanged in length.
            var latin1 = Encoding.GetEncoding("ISO-8859-1");
            var text = latin1.GetString(pdf);
            text = Regex.Replace(text, @"\(D:\d{14}([^)]*)\)",
                m => "(D:20180101000000" + Regex.Replace(m.Groups[1].Value, @"\d", "0").Replace('-', '+') + ")");
            string hash;
            using (var md5 = MD5.Create())
                hash = string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(resource)).Select(b => b.ToString("x2")));
            text = Regex.Replace(text, @"/ID\s*\[\s*<([0-9a-fA-F]+)>\s*<([0-9a-fA-F]+)>",
                m => m.Value.Replace(m.Groups[1].Value, Fit(hash, m.Groups[1].Length)).Replace(m.Groups[2].Value, Fit(hash, m.Groups[2].Length)));
            return latin1.GetBytes(text);
        }

        private static string Fit(string hex, int length)
        {
            // Repeats the hex until long enough and cuts it to length: 32 hex digits for length 40
            // double to 64 and keep the first 40.
            while (hex.Length < length)
                hex += hex;
            return hex.Substring(0, length);
        }
    }
}
