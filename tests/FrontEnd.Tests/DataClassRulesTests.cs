/*
 * Checks rules of the front end's data classes on objects built in memory: the sort orders of
 * report rows, receipt employees and top sellers, masking of a card number, reading a gateway
 * reply by field position, pole display formatting, tax rows sent through their string form and
 * back, and address labels.
 */
using System.Collections.Generic;
using System.Linq;
using FrontEnd.Helper_Classes;
using FrontEnd.Helper_Classes.Reporting;
using FrontEnd.Helper_Classes.TempItems;
using FrontEnd.UserControls;
using Xunit;

namespace FrontEnd.Tests
{
    public class DataClassRulesTests
    {
        [Fact]
        public void DepartmentsAreListedBestSellingFirstAndTiesByName()
        {
            // Books at 50 comes first; Toys and Art tie at 10 and fall back to their names, so Art
            // precedes Toys.
            var list = new List<SalesByDepartment>
            {
                new SalesByDepartment { Description = "Toys", ExtPrice = 10m },
                new SalesByDepartment { Description = "Books", ExtPrice = 50m },
                new SalesByDepartment { Description = "Art", ExtPrice = 10m },
            };
            list.Sort(new SalesByDeptDescend());
            Assert.Equal(new[] { "Books", "Art", "Toys" }, list.Select(d => d.Description));
        }

        [Fact]
        public void CategoriesAreListedBestSellingFirst()
        {
            var list = new List<SalesByCategory>
            {
                new SalesByCategory { Description = "Pens", ExtPrice = 3m },
                new SalesByCategory { Description = "Ink", ExtPrice = 7.5m },
            };
            // The comparer puts the larger ExtPrice first: Ink at 7.5 ahead of Pens at 3.
            list.Sort(new SalesByCategoryComparer());
            Assert.Equal("Ink", list[0].Description);
        }

        [Fact]
        public void ReceiptEmployeesAreOrderedByUserNameIgnoringCase()
        {
            var list = new List<cReceiptEmp> { new cReceiptEmp { UserName = "zoe" }, new cReceiptEmp { UserName = "Adam" }, new cReceiptEmp { UserName = "bob" } };
            list.Sort(new receiptEmpComparer());
            Assert.Equal(new[] { "Adam", "bob", "zoe" }, list.Select(e => e.UserName));
        }

        [Fact]
        public void TopSellersSortByTotalSoTheReversedListStartsWithTheBest()
        {
            var list = new List<EmployeeTopSellerData> { new EmployeeTopSellerData { UserName = "a", TotalSales = 5m }, new EmployeeTopSellerData { UserName = "b", TotalSales = 90m } };
            // The default sort runs from the lowest TotalSales up, 5 then 90, so only after
            // Reverse is b, with 90, at the front.
            list.Sort();
            list.Reverse();
            Assert.Equal("b", list[0].UserName);
        }

        [Fact]
        public void CardNumberIsKeptMaskedWithItsLastFourShown()
        {
            var response = new cCardResponse();
            // A 16-digit number keeps its last four digits, and each of the 12 before them becomes
            // X.
            response.SetMaskedCardNum("4111111111111234");
            Assert.Equal("XXXXXXXXXXXX1234", response.CardNum);
            Assert.Equal("1234", response.CardNumLast4);
        }

        [Theory]
        [InlineData("1.0,1,1,This transaction has been approved.,AB12CD,Y,,2149186775", "1", "Approved", "AB12CD", "2149186775")]
        [InlineData("1.0,2,2,This transaction has been declined.,,N,,0", "2", "Declined", "", "0")]
        [InlineData("", "3", "Error", "", "")]
        public void GatewayRepliesAreReadByPosition(string reply, string code, string status, string authCode, string transId)
        {
            // Fields are taken by position after splitting on the separator: code from field 1,
            // auth code from field 4, transaction id from field 7; the status is one word, not
            // field 3's sentence, and an empty reply gives code 3, Error and empty fields.
            cCardResponse r = cEPSTransaction.ParseReply(reply, ",");
            Assert.Equal(code, r.Code);
            Assert.Equal(status, r.CmdStatus);
            Assert.Equal(authCode, r.AuthCode);
            Assert.Equal(transId, r.TransId);
        }

        [Fact]
        public void PoleDisplayTextFillsTwoLinesOfTwenty()
        {
            // The description is cut to 20 characters for line one, and the price is right-aligned
            // in the second 20, here 15 spaces before $2.50.
            string text = cPoleDisplay.FormatLines("A very long item description here", "$2.50");
            Assert.Equal(40, text.Length);
            Assert.Equal("A very long item des", text.Substring(0, 20));
            Assert.EndsWith("               $2.50", text);
        }

        [Fact]
        public void TaxRowsWrittenWithACommaInANameReadBackTheirRatesAndFlags()
        {
            var row = new cTaxCatgInfo(3, "FD", "Food, Drinks", false, 5m, "City, County", 6.25m, true);
            // The expected values show the commas dropped from both names on the way back, while
            // the code, flags and rates come through unchanged.
            cTaxCatgInfo back = cTaxCatgInfo.build_List(cTaxCatgInfo.build_String(new List<cTaxCatgInfo> { row }))[0];
            Assert.Equal(new object[] { "FD", "Food Drinks", false, 5m, "City County", 6.25m, true },
                new object[] { back.CategoryCode, back.CatgName, back.IsTaxed, back.ExemptBelow, back.RateName, back.RateValue, back.UseExemption });
        }

        [Fact]
        public void AddressLabelJoinsOnlyTheFilledParts()
        {
            var a = new cCustomerAddressItem { Address1 = "12 Main St", Address2 = " ", City = "Springfield", State = "IL", Zip = "62701" };
            // Address2 holds only a space and is left out; the other parts are joined with commas,
            // with state and zip separated by a space.
            Assert.Equal("12 Main St, Springfield, IL 62701", a.DisplayLabel);
        }
    }
}
