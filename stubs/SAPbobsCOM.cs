// Stand-in for SAP Business One's DI API (the Windows COM library SAPbobsCOM), which cannot be had here:
// a company that signs in once it knows its server, company database and user, and a document's references.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SAPbobsCOM
{
    public enum BoDataServerTypes
    {
    }

    public enum BoSuppLangs
    {
        ln_English_Gb
    }

    public enum ReferencedObjectTypeEnum
    {
    }

    public interface IRecordset
    {
    }

    public interface ICompany
    {
        BoDataServerTypes DbServerType { get; set; }
        string SLDServer { get; set; }
        string Server { get; set; }
        string CompanyDB { get; set; }
        string UserName { get; set; }
        string Password { get; set; }
        BoSuppLangs language { get; set; }
        int Connect();
        string GetLastErrorDescription();
        void Disconnect();
    }

    public class CompanyClass : ICompany
    {
        private string _lastError = string.Empty;

        public BoDataServerTypes DbServerType { get; set; }
        public string SLDServer { get; set; } = string.Empty;
        public string Server { get; set; } = string.Empty;
        public string CompanyDB { get; set; } = string.Empty;
        public string UserName { get; set; } = string.Empty;
        public string Password { get; set; } = string.Empty;
        public BoSuppLangs language { get; set; }

        /// <summary>
        /// Unlike the DI API, which signs in to the server and returns its own error codes, this
        /// stub only checks that server, company database and user name are non-empty, returning 0
        /// or -1.
        /// </summary>
        public int Connect()
        {
            var missing = new[] { ("database server", Server), ("company database", CompanyDB), ("user name", UserName) }
                .Where(field => string.IsNullOrEmpty(field.Item2)).Select(field => field.Item1).ToList();
            _lastError = missing.Count == 0 ? string.Empty : "Missing " + string.Join(", ", missing);
            return missing.Count == 0 ? 0 : -1;
        }

        public string GetLastErrorDescription() => _lastError;

        /// <summary>
        /// Does nothing in this stub; the DI API ends the company's connection.
        /// </summary>
        public void Disconnect()
        {
        }
    }

    public class Document_DocumentReferences
    {
        private sealed class Line
        {
            public string Remark = string.Empty;
            public DateTime IssueDate;
            public ReferencedObjectTypeEnum ReferencedObjectType;
            public string ExternalReferencedDocNumber = string.Empty;
        }

        private readonly List<Line> _lines = new() { new Line() };

        private Line Current => _lines[LineNumber];

        public int LineNumber { get; private set; }
        public string Remark { get => Current.Remark; set => Current.Remark = value; }
        public DateTime IssueDate { get => Current.IssueDate; set => Current.IssueDate = value; }
        public ReferencedObjectTypeEnum ReferencedObjectType { get => Current.ReferencedObjectType; set => Current.ReferencedObjectType = value; }
        public string ExternalReferencedDocNumber { get => Current.ExternalReferencedDocNumber; set => Current.ExternalReferencedDocNumber = value; }

        public void Add()
        {
            _lines.Add(new Line());
            LineNumber = _lines.Count - 1;
        }

        public void SetCurrentLine(int lineNum)
        {
            if (lineNum < 0 || lineNum >= _lines.Count) throw new ArgumentOutOfRangeException(nameof(lineNum));
            LineNumber = lineNum;
        }
    }
}
