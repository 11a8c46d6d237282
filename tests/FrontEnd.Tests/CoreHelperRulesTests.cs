/*
 * xUnit tests that pin down the shared helper rules: how cConvert and the string extensions read
 * displayed text, nulls and DBNull into numbers, booleans, dates and durations, and how they
 * round. They also cover how a duplicate-key error message yields the clashing key, how card
 * requests become XML and replies are read back, the entity save order, and checkpoint rollback on
 * a PersistenceManager. Each test builds its own input and shares no state with the others.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using FrontEnd.Helper_Classes;
using IdeaBlade.Persistence;
using Model;
using Xunit;

namespace FrontEnd.Tests
{
    public class CoreHelperRulesTests
    {
        [Fact]
        public void AmountsAreReadFromDisplayedTextAndMissingValuesCountAsZero()
        {
            // The amount is formatted with the current culture's currency pattern so the test
            // holds in any culture; in en-US this is "$1,234.50", and both conversions must read
            // past the symbol and the group separator.
            string amount = (1234.5m).ToString("C", CultureInfo.CurrentCulture);
            Assert.Equal(1234.5m, cConvert.ToDecimal(amount));
            Assert.Equal(1234.5m, amount.ToDecimal());
            Assert.Equal(7m, cConvert.ToDecimal((decimal?)7m));
            Assert.Equal(0m, cConvert.ToDecimal(null));
            Assert.Equal(0m, cConvert.ToDecimal(DBNull.Value));
            // Empty and unparsable text both give 0 rather than throwing.
            Assert.Equal(0m, cConvert.ToDecimal(""));
            Assert.Equal(0m, cConvert.ToDecimal("abc"));
            Assert.Equal(0L, cConvert.ToInt64(null));
            Assert.Equal("", cConvert.ToString(null));
            Assert.Equal(DateTime.MinValue, ((DateTime?)null).ToDateTime());
        }

        [Fact]
        public void RoundingIsHalfAwayFromZero()
        {
            // 2.345 to two places gives 2.35; decimal.Round's default banker's rounding would give
            // 2.34.
            Assert.Equal(2.35m, cConvert.ToDecimal(2.345m, 2));
            Assert.Equal(-2.35m, cConvert.ToDecimal(-2.345m, 2));
            // 2.5 gives 3 and -2.5 gives -3, where round-half-to-even would give 2 and -2.
            Assert.Equal(3L, cConvert.ToInt64(2.5m));
            Assert.Equal(-3L, cConvert.ToInt64(-2.5m));
            // 2.499 rounds to 2.50, and the text keeps both decimals, compared in the current
            // culture's F2 format.
            Assert.Equal((2.50m).ToString("F2", CultureInfo.CurrentCulture), cConvert.ToString(2.499m, 2));
        }

        [Fact]
        public void Int64ZeroDropsTheFraction()
        {
            // The fraction is truncated toward zero, so 2.9 gives 2 and -2.9 gives -2.
            Assert.Equal(2L, cConvert.ToInt64_Zero(2.9m));
            Assert.Equal(-2L, cConvert.ToInt64_Zero(-2.9m));
            Assert.Equal(0L, cConvert.ToInt64_Zero(null));
        }

        [Fact]
        public void NullableConversionsKeepMissingValuesMissing()
        {
            Assert.Null(cConvert.ToInt64Var(null));
            Assert.Null(cConvert.ToInt64Var(""));
            Assert.Null(cConvert.ToInt64Var(DBNull.Value));
            Assert.Equal(12L, cConvert.ToInt64Var("12"));
            Assert.Null(cConvert.ToDecimalVar(null));
            // ToDecimalVar gives 0 for empty text, while ToDecimalVarNull gives null for empty or
            // unparsable text.
            Assert.Equal(0m, cConvert.ToDecimalVar(""));
            Assert.Null(cConvert.ToDecimalVarNull(""));
            Assert.Null(cConvert.ToDecimalVarNull("x"));
            // Text of only whitespace counts as no date.
            Assert.Null(cConvert.ToDateTimeVar(" "));
            Assert.Equal(new DateTime(2024, 3, 7), cConvert.ToDateTimeVar(new DateTime(2024, 3, 7)));
        }

        [Fact]
        public void MissingPriorityRanksAfterEveryRealOne()
        {
            // A missing priority becomes int.MaxValue, so in an ascending sort it comes after
            // every real value.
            Assert.Equal(int.MaxValue, cConvert.ToInt_Max(null));
            Assert.Equal(5, cConvert.ToInt_Max(5L));
        }

        [Fact]
        public void BooleansAcceptFlagsNumbersAndWords()
        {
            Assert.True(cConvert.ToBool(true));
            Assert.True(cConvert.ToBool(1));
            Assert.True(cConvert.ToBool("Yes"));
            Assert.True(cConvert.ToBool("true"));
            // Zero as a decimal, the word "false" and null all read as false.
            Assert.False(cConvert.ToBool(0m));
            Assert.False(cConvert.ToBool("false"));
            Assert.False(cConvert.ToBool(null));
        }

        [Fact]
        public void DurationsAreHoursMinutesSecondsAndMilliseconds()
        {
            TimeSpan span = new TimeSpan(0, 0, 1, 5, 250);
            Assert.Equal("00:01:05.250", cConvert.ToTimeDuration(span));
            // The sign is dropped, so a negative span formats like its positive.
            Assert.Equal("00:01:05.250", span.Negate().ToTimeDuration());
            // Hours do not wrap at 24: one day and two hours gives 26.
            Assert.Equal("26:00:00.000", cConvert.ToTimeDuration(new DateTime(2024, 1, 1), new DateTime(2024, 1, 2, 2, 0, 0)));
        }

        [Fact]
        public void TextHelpersKeepDigitsAndClampSubstrings()
        {
            // Only digits are kept, so the decimal point goes too; null gives an empty string.
            Assert.Equal("123450", "$1,234.50".RemoveNonNumeric());
            Assert.Equal("", ((string)null).RemoveNonNumeric());
            Assert.Equal("41", cConvert.getSubstring("4111", 0, 2));
            // A length past the end of the text is clamped to the rest of the string.
            Assert.Equal("4111", cConvert.getSubstring("4111", 0, 10));
            Assert.Equal("", cConvert.getSubstring(null, 0, 1));
            Assert.Equal("", cString.Trim(null));
        }

        [Fact]
        public void DuplicateKeyMessageGivesTheClashingKey()
        {
            // The key is taken from the quotes after "Value", whether one or two spaces precede
            // it; any other message gives "".
            Assert.Equal("-12", cRowErrorType.ColumnConstrainedUnique_ID("Column 'Id' is constrained to be unique.  Value '-12' is already present."));
            Assert.Equal("-3", cRowErrorType.ColumnConstrainedUnique_ID("Column 'Id' is constrained to be unique. Value '-3' is already present."));
            Assert.Equal("", cRowErrorType.ColumnConstrainedUnique_ID("Some other error"));
        }

        [Fact]
        public void CardRequestNestsSubDictionariesAndReplyIsReadByElementName()
        {
            var request = new Dictionary<string, object>
            {
                { "MerchantID", "123" },
                { "Amount", new Dictionary<string, object> { { "Purchase", 10.5m } } },
                { "Memo", null },
            };
            // The expected XML shows a nested dictionary becoming a nested element and the null
            // Memo being left out. The decimal is written in the current culture.
            string xml = cXmlHelper.BuildXMLRequest(request).ToString(System.Xml.Linq.SaveOptions.DisableFormatting);
            Assert.Equal("<TStream><Transaction><MerchantID>123</MerchantID><Amount><Purchase>" + 10.5m.ToString(CultureInfo.CurrentCulture) + "</Purchase></Amount></Transaction></TStream>", xml);

            // Reply values are read by element name at any depth, so Authorize under
            // TranResponse/Amount is found. Values stay text ("10.50"), and empty input gives an
            // empty dictionary.
            var reply = cXmlHelper.ParseXMLResponse("<RStream><CmdResponse><CmdStatus>Approved</CmdStatus></CmdResponse><TranResponse><Amount><Authorize>10.50</Authorize></Amount></TranResponse></RStream>");
            Assert.Equal("Approved", reply["CmdStatus"]);
            Assert.Equal("10.50", reply["Authorize"]);
            Assert.Empty(cXmlHelper.ParseXMLResponse(""));
        }

        [Fact]
        public void SaveOrderPutsEveryParentBeforeItsChildren()
        {
            List<Type> order = cPersistenceHelper.FixPersistenceOrder();
            Assert.Contains(typeof(ReceiptHeader), order);
            // Each type may appear only once in the order.
            Assert.Equal(order.Count, order.Distinct().Count());
            foreach (FieldInfo field in typeof(EntityRelations).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                EntityRelation relation = field.GetValue(null) as EntityRelation;
                // A relation from a type to itself is skipped, since a type cannot come before
                // itself.
                if (relation == null || relation.ParentType == relation.ChildType) continue;
                Assert.True(order.IndexOf(relation.ParentType) < order.IndexOf(relation.ChildType), relation.Name);
            }
        }

        [Fact]
        public void RollbackDropsRowsAddedAndRestoresRowsChangedSinceTheCheckpoint()
        {
            PersistenceManager pm = new PersistenceManager(false);
            Categories kept = pm.CreateEntity<Categories>();
            kept.CategoryCode = "A";
            kept.Description = "Apparel";
            kept.AddToManager();
            // The row is accepted, so it is Unchanged before the checkpoint, while pending stays
            // Added.
            kept.AcceptChanges();
            Categories pending = pm.CreateEntity<Categories>();
            pending.CategoryCode = "B";
            pending.Description = "Books";
            pending.AddToManager();

            // The checkpoint is taken after both rows exist; only the edits and the row added
            // after it are to be undone.
            cPersistenceHelper.BeginCheckpoint(pm);
            kept.Description = "Clothing";
            pending.Description = "Magazines";
            Categories added = pm.CreateEntity<Categories>();
            added.CategoryCode = "C";
            added.AddToManager();
            cPersistenceHelper.RollbackCheckpoint(pm);

            Assert.Equal("Apparel", kept.Description);
            Assert.Equal(System.Data.DataRowState.Unchanged, kept.RowState);
            // The pending row goes back to its value at the checkpoint and stays Added, since it
            // was added before the checkpoint.
            Assert.Equal("Books", pending.Description);
            Assert.Equal(System.Data.DataRowState.Added, pending.RowState);
            // The row added after the checkpoint is dropped from the manager entirely.
            Assert.Equal(System.Data.DataRowState.Detached, added.RowState);
        }
    }
}
