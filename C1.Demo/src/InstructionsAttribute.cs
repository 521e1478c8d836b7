/*
 * Attribute for classes or methods that keeps the given instruction text as its Description.
 */
using System;
using System.ComponentModel;

namespace C1.Demo
{
    [AttributeUsageAttribute(AttributeTargets.Class | AttributeTargets.Method)]
    public class InstructionsAttribute : DescriptionAttribute
    {
        public InstructionsAttribute(string name) : base(name) { }
    }
}
