/*
 * Signs in to SAP Business One from command-line arguments, then records one external reference on
 * a fresh document-references object and prints its first line.
 */
using Modules.SBO.DI.v10;
using Modules.SBO.DI.v10.Extensions;
using Modules.SBO.DI.v10.Models;
using SAPbobsCOM;
using System;
using System.Runtime.InteropServices;

// Fewer than six arguments exits with 1 before signing in.
if (args.Length < 6)
{
    Console.WriteLine("usage: Example SERVER COMPANY USER PASSWORD DOCNUMBER REMARK");
    return 1;
}

var login = new LoginData { Server = args[0], CompanyDb = args[1], UserName = args[2], Password = args[3] };
Connection connection;
try
{
    connection = new Connection(login, null!);
}
catch (COMException e)
{
    Console.WriteLine($"login {login} refused: {e.Message}");
    return 1;
}
Console.WriteLine($"login: {login}");

var references = new Document_DocumentReferences();
references.AddExternalReferenceInformation(args[4], args[5]);
references.SetCurrentLine(0);
Console.WriteLine($"reference: {references.ExternalReferencedDocNumber} \"{references.Remark}\" {references.IssueDate:yyyy-MM-dd}");

if (OperatingSystem.IsWindows())
{
    connection.Dispose();
}
return 0;
