/*
 * Class-only attribute that stores the given name as its Description text.
 */
using System;
using System.ComponentModel;

namespace C1.Demo
{
    [AttributeUsageAttribute(AttributeTargets.Class)]
    public class ProductAttribute : DescriptionAttribute
    {
        public ProductAttribute(string name) : base(name) { }
    }
}
