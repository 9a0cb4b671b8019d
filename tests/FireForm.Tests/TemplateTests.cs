using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using iTextSharp.text.pdf;
using Xunit;

namespace FireForm.Tests
{
    /// <summary>
    /// F1 and F3 over every public Print_* layout and its embedded placeholder template.
    /// </summary>
    public class TemplateTests
    {
        private static readonly Assembly FireFormAssembly = typeof(PrintParameters).Assembly;

        private static IEnumerable<Type> Layouts() => FireFormAssembly.GetTypes()
            .Where(t => t.IsPublic && t.Name.StartsWith("Print") && t.GetField("RESOURCE_NAME") != null)
            .OrderBy(t => t.FullName, StringComparer.Ordinal);

        public static IEnumerable<object[]> LayoutNames() => Layouts().Select(t => new object[] { t.FullName });

        [Fact]
        public void GetListOfResources_ListsEveryLayoutsTemplate()
        {
            var expected = Layouts().Select(Resource).ToList();
            var console = Console.Out;
            // Each call also prints every name; that output is not what is tested here.
            Console.SetOut(TextWriter.Null);
            try
            {
                foreach (var layout in Layouts())
                {
                    var resources = (List<string>) layout.GetMethod("GetListOfResources").Invoke(Activator.CreateInstance(layout), null);
                    Assert.Empty(expected.Except(resources));
                }
            }
            finally
            {
                Console.SetOut(console);
            }
        }

        /// <summary>
        /// Two filled forms, A and B, per form kind: each page shows the values of the forms that
        /// FORMS_PER_PAGE and FormKind put on it (two pages with one recipient each, or one shared
        /// page when two forms fit), and both forms show the same boxes.
        /// </summary>
        [Theory]
        [MemberData(nameof(LayoutNames))]
        public void PrintToPDF_ShowsEachFormsValuesOnItsPages(string layoutName)
        {
            var layout = FireFormAssembly.GetType(layoutName);
            var formsPerPage = (int) layout.GetField("FORMS_PER_PAGE").GetRawConstantValue();
            var printToPdf = layout.GetMethod("PrintToPDF");
            var listType = printToPdf.GetParameters()[0].ParameterType;
            var formType = listType.GetGenericArguments()[0];
            var formClass = FireFormAssembly.GetTypes().Single(t => t.IsClass && !t.IsAbstract && formType.IsAssignableFrom(t));
            var forms = (IList) Activator.CreateInstance(listType);
            forms.Add(Filled(formClass, 'A', 71000));
            forms.Add(Filled(formClass, 'B', 72000));
            var showsText = TemplateHasTextFields(Resource(layout));

            foreach (PrintParameters.FormKindEnum kind in Enum.GetValues(typeof(PrintParameters.FormKindEnum)))
            {
                var pdf = (Stream) printToPdf.Invoke(Activator.CreateInstance(layout),
                    new object[] { forms, new PrintParameters { FormKind = kind } });
                var pages = Pdf.PageTexts(pdf);
                var shared = kind == PrintParameters.FormKindEnum.OneRecipientPerForm && formsPerPage >= 2;
                var expected = shared ? new[] { "AB" } : new[] { "A", "B" };
                Assert.True(expected.Length == pages.Length, $"{kind}: {pages.Length} pages, not {expected.Length}");
                for (var page = 0; page < pages.Length; page++)
                {
                    var shownA = Shown(formClass, 'A', 71000, pages[page]);
                    var shownB = Shown(formClass, 'B', 72000, pages[page]);
                    Assert.True((showsText && expected[page].Contains('A')) == shownA.Any(), $"{kind}, page {page + 1}: {shownA.Count} values of form A");
                    Assert.True((showsText && expected[page].Contains('B')) == shownB.Any(), $"{kind}, page {page + 1}: {shownB.Count} values of form B");
                    if (shared)
                        Assert.Equal(shownA, shownB);
                }
            }
        }

        private static string Resource(Type layout) => (string) layout.GetField("RESOURCE_NAME").GetRawConstantValue();

        private static bool TemplateHasTextFields(string resource)
        {
            using (var stream = FireFormAssembly.GetManifestResourceStream(resource))
            {
                var fields = new PdfReader(stream).AcroFields;
                return fields.Fields.Keys.Any(name => fields.GetFieldType(name) == AcroFields.FIELD_TYPE_TEXT);
            }
        }

        /// <summary>
        /// A value of its own for every writable property, with the text it shows as: strings
        /// "A007", amounts 71007.25, numbers 71007 (five digits, so no year or form number on the
        /// page matches), so each value on a page tells which form and property it came from.
        /// Flags, dates and choices are set too but not looked for.
        /// </summary>
        private static IEnumerable<(PropertyInfo Property, object Value, string Text)> Values(Type formClass, char form, int offset)
        {
            var i = 0;
            foreach (var property in formClass.GetProperties().Where(p => p.CanWrite))
            {
                i++;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                if (type == typeof(string))
                    yield return (property, $"{form}{i:000}", $"{form}{i:000}");
                else if (type == typeof(decimal))
                    yield return (property, offset + i + 0.25m, $"{offset + i + 0.25m:0.00}");
                else if (type == typeof(long))
                    yield return (property, (long) (offset + i), $"{offset + i}");
                else if (type == typeof(bool))
                    yield return (property, true, null);
                else if (type == typeof(DateTime))
                    yield return (property, new DateTime(2018, 1, 1).AddDays(i), null);
                else if (type.IsEnum)
                    yield return (property, Enum.GetValues(type).Cast<object>().Last(), null);
            }
        }

        private static object Filled(Type formClass, char form, int offset)
        {
            var instance = Activator.CreateInstance(formClass);
            foreach (var value in Values(formClass, form, offset))
                value.Property.SetValue(instance, value.Value);
            return instance;
        }

        /// <summary>Names of the form's properties whose value is on the page.</summary>
        private static List<string> Shown(Type formClass, char form, int offset, string page) =>
            Values(formClass, form, offset).Where(v => v.Text != null && page.Contains(v.Text)).Select(v => v.Property.Name).ToList();
    }
}
