/*
 * Tests the AddExternalReferenceInformation extension: remarks repeated on one date, ignoring
 * case, are blanked, long numbers are cut and the date defaults to today.
 */
using Modules.SBO.DI.v10.Extensions;
using SAPbobsCOM;
using System;
using Xunit;

namespace Modules.SBO.DI.Tests
{
    public class DocumentReferencesExtensionTests
    {
        /// <summary>
        /// Reads the chosen line, not whichever line the extension left current.
        /// </summary>
        private static (string, string, DateTime, ReferencedObjectTypeEnum) Line(Document_DocumentReferences refs, int line)
        {
            refs.SetCurrentLine(line);
            return (refs.ExternalReferencedDocNumber, refs.Remark, refs.IssueDate, refs.ReferencedObjectType);
        }

        [Fact]
        public void Notes_each_remark_once_a_date()
        {
            var day = new DateTime(2026, 12, 1);
            var refs = new Document_DocumentReferences();

            refs.AddExternalReferenceInformation("INV-1", "Delivery", day);
            refs.AddExternalReferenceInformation("INV-2", "Invoice", day);
            refs.AddExternalReferenceInformation("INV-3", "DELIVERY", day);

            Assert.Equal(("INV-1", "Delivery", day, (ReferencedObjectTypeEnum)(-1)), Line(refs, 0));
            Assert.Equal(("INV-2", "Invoice", day, (ReferencedObjectTypeEnum)(-1)), Line(refs, 1));
            // DELIVERY matches Delivery apart from case on the same day, so the third line's
            // remark is expected empty.
            Assert.Equal("", Line(refs, 2).Item2);

            // A later date lets the remark through again, on the same third reference line.
            refs.AddExternalReferenceInformation("INV-3", "DELIVERY", day.AddDays(1));

            Assert.Equal(("INV-3", "DELIVERY", day.AddDays(1), (ReferencedObjectTypeEnum)(-1)), Line(refs, 2));
        }

        [Fact]
        public void Cuts_long_number_and_dates_today()
        {
            var refs = new Document_DocumentReferences();

            // 120 nines and no date: expect the first 100 nines and today.
            refs.AddExternalReferenceInformation(new string('9', 120), "Delivery");

            var (number, _, date, _) = Line(refs, 0);
            Assert.Equal((new string('9', 100), DateTime.Today), (number, date));
        }
    }
}
