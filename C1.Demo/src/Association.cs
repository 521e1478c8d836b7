/*
 * Pairs a property descriptor with the object that owns the property, so the property can be read
 * and written without knowing its type at compile time. Writes first convert the value to the
 * property's type and then fall back to assigning the value as given.
 */
namespace C1.Demo
{
    using System;
    using System.ComponentModel;

    public class Association
    {
        private PropertyDescriptor _descriptor;
        private object _target;

        public Association(PropertyDescriptor pd, object target)
        {
            _descriptor = pd;
            _target = target;
        }

        public PropertyDescriptor Descriptor
        {
            get { return _descriptor; }
        }
        public object Target
        {
            get { return _target; }
        }
        public object Value
        {
            get { return _descriptor.GetValue(_target); }
            set
            {
                try
                {
                    // The value is converted first, so the string "12" becomes the int 12 for an
                    // Int32 property. If both this assignment and the raw one below throw, the
                    // value is dropped and no error reaches the caller.
                    _descriptor.SetValue(_target, Convert.ChangeType(value, _descriptor.PropertyType));
                }
                catch
                {
                    try // to convert null to a value
                    {
                        _descriptor.SetValue(_target, value);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
