using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace FireForm.Tests
{
    /// <summary>
    /// FillFormsData seen through PrintToPDF of the 1099-S Copy C layout, three forms to a page.
    /// Form k carries the recipient TIN "TIN-k"; a slot is told by where its TIN stands on the page.
    /// </summary>
    public class PagingTests
    {
        private static List<IForm1099RealEstateSale> Forms(int count) =>
            Enumerable.Range(1, count).Select(k => (IForm1099RealEstateSale) new Form1099S { TRANSFERORS_TIN_ = "TIN-" + k }).ToList();

        private static System.IO.Stream PrintToPDF(int count, PrintParameters.FormKindEnum kind) =>
            new Print_5162_LSC_1099S_2018_OUTPUT().PrintToPDF(Forms(count), new PrintParameters { FormKind = kind });

        [Fact]
        public void SevenFormsAtThreePerPageFillPagesOfThreeThreeOneFromSlotOne()
        {
            var pdf = PrintToPDF(7, PrintParameters.FormKindEnum.OneRecipientPerForm);
            Assert.Equal(3, Pdf.PageTexts(pdf).Length);
            var tins = Pdf.Words(pdf).Where(w => w.Text.StartsWith("TIN-")).ToDictionary(w => int.Parse(w.Text.Substring(4)));
            Assert.Equal(Enumerable.Range(1, 7), tins.Keys.OrderBy(k => k));
            foreach (var k in tins.Keys)
            {
                var slot = tins[(k - 1) % 3 + 1];
                Assert.Equal((k - 1) / 3 + 1, tins[k].Page);
                Assert.Equal((slot.Left, slot.Top), (tins[k].Left, tins[k].Top));
            }
            Assert.Equal(3, tins.Values.Select(w => (w.Left, w.Top)).Distinct().Count());
        }

        [Fact]
        public void OneRecipientPerPageFillsEverySlotOfItsOwnPage()
        {
            var pages = Pdf.PageTexts(PrintToPDF(2, PrintParameters.FormKindEnum.OneRecipientPerPage));
            Assert.Equal(new[] { "TIN-1", "TIN-1", "TIN-1" }, pages[0].Split().Where(w => w.StartsWith("TIN-")));
            Assert.Equal(new[] { "TIN-2", "TIN-2", "TIN-2" }, pages[1].Split().Where(w => w.StartsWith("TIN-")));
            Assert.Equal(2, pages.Length);
        }

        /// <summary>
        /// No forms give no pages, and Save's merge (iText) refuses a document without pages.
        /// </summary>
        [Theory]
        [InlineData(PrintParameters.FormKindEnum.OneRecipientPerForm)]
        [InlineData(PrintParameters.FormKindEnum.OneRecipientPerPage)]
        public void NoFormsNoPages(PrintParameters.FormKindEnum kind)
        {
            var e = Assert.Throws<System.IO.IOException>(() => PrintToPDF(0, kind));
            Assert.Equal("The document has no pages.", e.Message);
        }
    }
}
