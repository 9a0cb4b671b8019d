using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using PDFGenerate;
using Xunit;

namespace FireForm.Tests
{
    /// <summary>
    /// Every layout's record class, loaded from the project's form class with every member set,
    /// leaves no field empty unless the form has nothing for it.
    /// </summary>
    public class FieldMappingTests
    {
        /// <summary>
        /// Layouts and form classes are searched only in the assembly that holds PrintParameters.
        /// </summary>
        private static readonly Assembly FireFormAssembly = typeof(PrintParameters).Assembly;

        // (layout, field, reason): fields left empty by design.
        private static readonly string[][] ByDesign =
        {
            new[] { "Print_1095BIRS_2018_FrVwng", "Jun12_1", NoSecondJune12 },
            new[] { "Print_1095BIRS_2018_OUTPUT_Lndscp_Prt4", "Jun12_1", NoSecondJune12 },
        };

        /// <summary>
        /// This must stay const: ByDesign is initialized above it, so a static readonly string here
        /// would still be null when that array is built.
        /// </summary>
        private const string NoSecondJune12 = "the second row-12 June box has its own value on IForm1095C "
            + "(Jun12_1, not an alias of Jun12_); IForm1095B has none, and Jun12_ already fills Jun12_#";

        /// <summary>
        /// Ordinal order keeps the test cases in the same order on every machine and culture.
        /// </summary>
        public static IEnumerable<object[]> Layouts() => FireFormAssembly.GetTypes()
            .Where(t => t.IsPublic && FormInterface(t) != null)
            .OrderBy(t => t.FullName, StringComparer.Ordinal)
            .Select(t => new object[] { t.FullName });

        [Theory]
        [MemberData(nameof(Layouts))]
        public void FilledFormLeavesNoFieldEmpty(string layoutName)
        {
            var layout = FireFormAssembly.GetType(layoutName);
            var formInterface = FormInterface(layout);
            // Single throws unless exactly one concrete class implements the form interface.
            var formClass = FireFormAssembly.GetTypes().Single(t => t.IsClass && !t.IsAbstract && formInterface.IsAssignableFrom(t));
            var form = Filled(formClass, formInterface);

            var records = RecordClasses(layout.GetMethod("PrintToPDF"), formInterface).ToList();
            // Fails when no record class is found, so a layout is never passed with nothing
            // checked.
            Assert.NotEmpty(records);
            var empty = new List<string>();
            foreach (var recordClass in records)
            {
                // true allows a non-public constructor.
                var record = Activator.CreateInstance(recordClass, true);
                recordClass.GetMethod("LoadFromBase", new[] { formInterface }).Invoke(record, new[] { form });
                var fields = (IEnumerable<FieldData>) recordClass.GetMethod("ToFieldData", Type.EmptyTypes).Invoke(record, null);
                empty.AddRange(fields.Where(IsEmpty).Select(f => f.Name)
                    .Where(name => !ByDesign.Any(e => e[0] == layout.Name && e[1] == name)));
            }
            Assert.True(empty.Count == 0, layout.Name + ": " + string.Join(" ", empty));
        }

        /// <summary>IXxx of a public PrintToPDF(List&lt;IXxx&gt;, PrintParameters).</summary>
        private static Type FormInterface(Type layout)
        {
            var parameters = layout.GetMethod("PrintToPDF")?.GetParameters();
            // A layout without exactly this signature yields null and is left out of Layouts.
            if (parameters?.Length != 2 || parameters[1].ParameterType != typeof(PrintParameters)
                || !parameters[0].ParameterType.IsGenericType || parameters[0].ParameterType.GetGenericTypeDefinition() != typeof(List<>))
                return null;
            return parameters[0].ParameterType.GetGenericArguments()[0];
        }

        /// <summary>Classes created with newobj in the method (or the layout's methods it calls) that load from the form.</summary>
        private static IEnumerable<Type> RecordClasses(MethodBase method, Type formInterface, HashSet<MethodBase> seen = null)
        {
            seen = seen ?? new HashSet<MethodBase>();
            if (!seen.Add(method))
                yield break;
            // Methods without a body, such as abstract or extern ones, give no IL and so no
            // records.
            var il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            // Every byte is tried as an opcode, and i + 4 < Length guarantees the four token bytes
            // after it; a token that names no method throws ArgumentException and is skipped.
            for (var i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != OpCodes.Newobj.Value && il[i] != OpCodes.Call.Value && il[i] != OpCodes.Callvirt.Value)
                    continue;
                MethodBase called;
                try { called = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)); }
                catch (ArgumentException) { continue; }
                // Recursion goes only into methods of the same type; seen stops cycles and repeat
                // visits.
                if (il[i] == OpCodes.Newobj.Value && called.DeclaringType.GetMethod("LoadFromBase", new[] { formInterface }) != null)
                    yield return called.DeclaringType;
                else if (called.DeclaringType == method.DeclaringType)
                    foreach (var record in RecordClasses(called, formInterface, seen))
                        yield return record;
            }
        }

        /// <summary>A form with every writable member set to its own non-empty value (flags true).</summary>
        private static object Filled(Type formClass, Type formInterface)
        {
            var form = Activator.CreateInstance(formClass, true);
            // The interface properties, inherited interfaces included, reach members the class
            // implements explicitly; a property listed twice takes its later value.
            var members = formClass.GetProperties().Where(p => p.CanWrite)
                .Concat(formInterface.GetInterfaces().Append(formInterface).SelectMany(i => i.GetProperties()));
            // n gives each member its own value: the third member gets "V3" as a string,
            // 2018-01-04 as a date, or 3 as a number.
            var n = 0;
            foreach (var property in members)
            {
                n++;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                object value = type == typeof(string) ? "V" + n
                    : type == typeof(bool) ? true
                    : type == typeof(DateTime) ? new DateTime(2018, 1, 1).AddDays(n)
                    : type.IsEnum ? Enum.GetValues(type).Cast<object>().Last()
                    : type.IsPrimitive || type == typeof(decimal) ? Convert.ChangeType(n, type)
                    : null;
                if (value != null)
                    property.SetValue(form, value);
            }
            return form;
        }

        private static bool IsEmpty(FieldData field)
        {
            var value = field.GetType().GetProperty("Value").GetValue(field);
            // A string of only spaces and punctuation such as " , " counts as empty, and so does
            // false, which is why Filled sets flags true.
            return value == null || false.Equals(value) || value is string s && !s.Any(char.IsLetterOrDigit);
        }
    }
}
