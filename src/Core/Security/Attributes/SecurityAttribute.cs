/*
 * Declares an attribute taking one flag that marks something as secured.
 */
using System;

namespace Core.Security.Attributes
{
    public class SecurityAttribute : Attribute
    {
        public SecurityAttribute(bool secured)
        {
        }
    }
}
