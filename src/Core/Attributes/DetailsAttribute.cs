/*
 * Declares an attribute taking a description, with an optional visibility flag first.
 */
using System;

namespace Core.Attributes
{
    public class DetailsAttribute : Attribute
    {
        public DetailsAttribute(string description)
        {
        }

        public DetailsAttribute(bool visible, string description)
        {
        }
    }
}
