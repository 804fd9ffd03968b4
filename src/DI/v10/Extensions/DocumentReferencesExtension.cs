/*
 * Adds a document reference line holding an external document number, a remark and an issue date
 * that defaults to today. If an earlier line already has the same date and remark, the method
 * returns without writing anything.
 */
using SAPbobsCOM;
using System;

namespace Modules.SBO.DI.v10.Extensions
{
    public static class DocumentReferencesExtension
    {
        public static void AddExternalReferenceInformation(this Document_DocumentReferences @this, string extDocNumber, string remarks, DateTime? date = null)
        {
            @this.Add();
            var addedLine = @this.LineNumber;
            date ??= DateTime.Today;
            // Scans the lines before the one just added. A blank remark stops the scan, and the
            // new fields are written onto that line. A line matching both date and remark,
            // ignoring case, makes the method return.
            for (var i = 0; i < addedLine; i++)
            {
                try
                {
                    @this.SetCurrentLine(i);
                    if (string.IsNullOrEmpty(@this.Remark))
                    {
                        break;
                    }

                    if (@this.IssueDate.Date != date || !@this.Remark.Equals(remarks, StringComparison.InvariantCultureIgnoreCase))
                    {
                        continue;
                    }
                }
                catch (Exception)
                {
                    @this.Add();
                    break;
                }
                return;
            }

            if (!string.IsNullOrEmpty(@this.Remark))
            {
                @this.Add();
            }
            @this.ReferencedObjectType = (ReferencedObjectTypeEnum)(-1);
            // Numbers longer than 100 characters are cut, so a 130-character number keeps its
            // first 100.
            @this.ExternalReferencedDocNumber = extDocNumber.Length > 100 ? extDocNumber.Substring(0, 100) : extDocNumber;
            @this.Remark = remarks;
            @this.IssueDate = (DateTime)date;
            @this.Add();
        }
    }
}
