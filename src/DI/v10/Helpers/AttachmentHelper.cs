/*
 * Declares an attachment helper class that has no members.
 */
using SAPbobsCOM;

namespace Modules.SBO.DI.v10.Helpers
{
    public class AttachmentHelper
    {
    }
}
