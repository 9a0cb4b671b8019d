/*
 * Uses reflection over the assembly that defines PrintParameters to check that form data loaded
 * into each layout's record classes reaches the fields they print. A layout is any public type
 * whose PrintToPDF takes a List of a form interface and a PrintParameters. Its record classes are
 * found by scanning the IL of PrintToPDF, and of the same type's methods it calls, for
 * constructions of types that have a LoadFromBase for that interface. Filled builds the form class
 * with distinct values, and RecordFields loads a record from it and reads its ToFieldData output
 * for the tests to inspect. A further test checks that paired a/b properties carry matching import
 * codes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Reflection.Emit;
using System.Text.RegularExpressions;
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
        private static readonly Assembly FireFormAssembly = typeof(PrintParameters).Assembly;

        // (layout, field, reason): fields left empty by design.
        private static readonly string[][] ByDesign =
        {
            new[] { "Print_1095BIRS_2018_FrVwng", "Jun12_1", NoSecondJune12 },
            new[] { "Print_1095BIRS_2018_OUTPUT_Lndscp_Prt4", "Jun12_1", NoSecondJune12 },
        };

        /// <summary>
        /// A const is substituted at compile time, so ByDesign can use it even though it is
        /// declared after the array.
        /// </summary>
        private const string NoSecondJune12 = "the second row-12 June box has its own value on IForm1095C "
            + "(Jun12_1, not an alias of Jun12_); IForm1095B has none, and Jun12_ already fills Jun12_#";

        /// <summary>
        /// Ordinal ordering of full names gives the theory rows a fixed order.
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
            var form = Filled(formInterface);

            // Without at least one record class the loop below would find nothing empty and pass
            // without checking anything.
            var records = RecordClasses(layout.GetMethod("PrintToPDF"), formInterface).ToList();
            Assert.NotEmpty(records);
            var empty = new List<string>();
            foreach (var recordClass in records)
            {
                // Exemptions are matched on the layout's short Name, not its FullName, together
                // with the field name.
                empty.AddRange(RecordFields(recordClass, formInterface, form).Where(IsEmpty).Select(f => f.Name)
                    .Where(name => !ByDesign.Any(e => e[0] == layout.Name && e[1] == name)));
            }
            Assert.True(empty.Count == 0, layout.Name + ": " + string.Join(" ", empty));
        }

        /// <summary>
        /// A value that the form's input layout prints reaches every layout whose records print its
        /// neighbour: the payer's second address line (1099-LTC), the self-insured box (1095-C),
        /// a CUSIP number with letters and a leading zero (1099-INT).
        /// </summary>
        [Theory]
        [InlineData("PAYERS_address2_", "Suite 9", "PAYERS_address1_#")]
        [InlineData("Covered_individuals_", true, "Covered_FirstName1_#")]
        [InlineData("Tax_exempt_credit_CUSIP_", "037833AB1", "Tax_exempt_credit_CUSIP_#")]
        public void LoadedValueReachesItsField(string member, object value, string neighbour)
        {
            var missing = new List<string>();
            var layouts = 0;
            // The layouts are the same rows the first theory uses, turned back into types.
            foreach (var layout in Layouts().Select(row => FireFormAssembly.GetType((string) row[0])))
            {
                var formInterface = FormInterface(layout);
                var property = formInterface.GetProperty(member);
                // Layouts whose form interface lacks the member are skipped rather than counted.
                if (property == null)
                    continue;
                var form = Filled(formInterface);
                // The value is set after Filled, so it replaces the distinct value Filled gave
                // this member.
                property.SetValue(form, value);
                foreach (var recordClass in RecordClasses(layout.GetMethod("PrintToPDF"), formInterface))
                {
                    var fields = RecordFields(recordClass, formInterface, form);
                    // Only records that print the neighbour field are expected to print the member
                    // too.
                    if (!fields.Any(f => f.Name == neighbour))
                        continue;
                    layouts++;
                    // The field is matched by the member name plus "#", and its value must equal
                    // the supplied value exactly, e.g. the boxed true or the string "037833AB1".
                    if (!fields.Any(f => f.Name == member + "#" && value.Equals(ValueOf(f))))
                        missing.Add(layout.Name);
                }
            }
            // Requires at least one checked record, so a member that no layout prints fails rather
            // than passing vacuously.
            Assert.NotEqual(0, layouts);
            Assert.Empty(missing);
        }

        /// <summary>
        /// The a and b members of a box (its first and second state rows) are imported from that
        /// box's "a" and "b" codes.
        /// </summary>
        [Fact]
        public void ImportCodesOfARowPairShareTheirBox()
        {
            var wrong = new List<string>();
            foreach (var type in FireFormAssembly.GetTypes())
                foreach (var rowA in type.GetProperties())
                {
                    // Splits a name ending in a or A, an optional 1 and an underscore, e.g.
                    // "Box15a1_" into "Box15", "a", "1_", so the partner name "Box15b1_" can be
                    // built.
                    var name = Regex.Match(rowA.Name, "^(.*)([aA])(1?_)$");
                    var rowB = name.Success ? type.GetProperty(name.Groups[1].Value + (name.Groups[2].Value == "a" ? "b" : "B") + name.Groups[3].Value) : null;
                    var codeA = rowB == null ? null : BoxCode(rowA);
                    var codeB = rowB == null ? null : BoxCode(rowB);
                    // Pairs are checked only when both members have a box code; code "F15a"
                    // requires its partner's code to be "F15b".
                    if (codeA != null && codeB != null && (!codeA.EndsWith("a") || codeB != codeA.TrimEnd('a') + "b"))
                        wrong.Add(type.Name + "." + rowA.Name + " " + codeA + ", " + rowB.Name + " " + codeB);
                }
            Assert.Empty(wrong);
        }

        /// <summary>The member's import code of the form F&lt;box&gt;a or F&lt;box&gt;b, if any.</summary>
        private static string BoxCode(PropertyInfo property) => property.GetCustomAttributes(typeof(ImportFieldNameAttribute), false)
            .Cast<ImportFieldNameAttribute>().Select(a => a.Name).FirstOrDefault(code => Regex.IsMatch(code, "^F[0-9]+[ab]$"));

        /// <summary>IXxx of a public PrintToPDF(List&lt;IXxx&gt;, PrintParameters).</summary>
        private static Type FormInterface(Type layout)
        {
            var parameters = layout.GetMethod("PrintToPDF")?.GetParameters();
            // Any other PrintToPDF signature, or none at all, means the type is not a layout.
            if (parameters?.Length != 2 || parameters[1].ParameterType != typeof(PrintParameters)
                || !parameters[0].ParameterType.IsGenericType || parameters[0].ParameterType.GetGenericTypeDefinition() != typeof(List<>))
                return null;
            return parameters[0].ParameterType.GetGenericArguments()[0];
        }

        /// <summary>Classes created with newobj in the method (or the layout's methods it calls) that load from the form.</summary>
        private static IEnumerable<Type> RecordClasses(MethodBase method, Type formInterface, HashSet<MethodBase> seen = null)
        {
            seen = seen ?? new HashSet<MethodBase>();
            // The set stops recursion when methods call each other or the same method is reached
            // twice.
            if (!seen.Add(method))
                yield break;
            var il = method.GetMethodBody()?.GetILAsByteArray() ?? new byte[0];
            // Each byte is tried as an opcode and the four bytes after it are read as a metadata
            // token, so the loop stops while four bytes still remain.
            for (var i = 0; i + 4 < il.Length; i++)
            {
                if (il[i] != OpCodes.Newobj.Value && il[i] != OpCodes.Call.Value && il[i] != OpCodes.Callvirt.Value)
                    continue;
                MethodBase called;
                // A byte that only looks like call or newobj gives a token that ResolveMethod
                // rejects with ArgumentException, and that byte is skipped.
                try { called = method.Module.ResolveMethod(BitConverter.ToInt32(il, i + 1)); }
                catch (ArgumentException) { continue; }
                // A constructed type is a record only if it has a LoadFromBase taking exactly the
                // form interface; other calls are followed only into methods of the layout's own
                // type.
                if (il[i] == OpCodes.Newobj.Value && called.DeclaringType.GetMethod("LoadFromBase", new[] { formInterface }) != null)
                    yield return called.DeclaringType;
                else if (called.DeclaringType == method.DeclaringType)
                    foreach (var record in RecordClasses(called, formInterface, seen))
                        yield return record;
            }
        }

        /// <summary>The record's fields once loaded from the form.</summary>
        private static List<FieldData> RecordFields(Type recordClass, Type formInterface, object form)
        {
            // Passing true allows a non-public parameterless constructor.
            var record = Activator.CreateInstance(recordClass, true);
            recordClass.GetMethod("LoadFromBase", new[] { formInterface }).Invoke(record, new[] { form });
            return ((IEnumerable<FieldData>) recordClass.GetMethod("ToFieldData", Type.EmptyTypes).Invoke(record, null)).ToList();
        }

        /// <summary>The project's form class with every writable member set to its own non-empty value (flags true).</summary>
        private static object Filled(Type formInterface)
        {
            // Single fails the test if the assembly has no concrete class, or more than one,
            // implementing the interface.
            var formClass = FireFormAssembly.GetTypes().Single(t => t.IsClass && !t.IsAbstract && formInterface.IsAssignableFrom(t));
            var form = Activator.CreateInstance(formClass, true);
            // Interface properties, including those of base interfaces, come after the class's
            // writable properties, so a property listed twice ends with the later value.
            var members = formClass.GetProperties().Where(p => p.CanWrite)
                .Concat(formInterface.GetInterfaces().Append(formInterface).SelectMany(i => i.GetProperties()));
            var n = 0;
            foreach (var property in members)
            {
                n++;
                var type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
                // The running count n makes each value distinct, e.g. the third member gets "V3",
                // the number 3 or 2018-01-04; enums take their last value, and other types stay
                // unset.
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

        /// <summary>
        /// Value is looked up on the field's runtime type, since the declared FieldData type is not
        /// assumed to expose it.
        /// </summary>
        private static object ValueOf(FieldData field) => field.GetType().GetProperty("Value").GetValue(field);

        private static bool IsEmpty(FieldData field)
        {
            var value = ValueOf(field);
            // A string with no letter or digit, such as "" or " - ", counts as empty, as do null
            // and false.
            return value == null || false.Equals(value) || value is string s && !s.Any(char.IsLetterOrDigit);
        }
    }
}
