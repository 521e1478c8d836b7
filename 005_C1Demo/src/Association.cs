namespace C1.Demo
{
    using System;
    using System.ComponentModel;

    /// <summary>
    /// Pairs a property descriptor with the object that owns it, so popup controls can read and
    /// write a live property.
    /// </summary>
    public class Association
    {
        private PropertyDescriptor _pd;
        private object _target;

        public Association(PropertyDescriptor pd, object target)
        {
            _pd = pd;
            _target = target;
        }

        public PropertyDescriptor Descriptor
        {
            get { return _pd; }
        }
        public object Target
        {
            get { return _target; }
        }
        public object Value
        {
            get { return _pd.GetValue(_target); }
            set
            {
                // First tries converting the value to the property type, for example the text "5"
                // to an int. If that fails, it sets the raw value, which lets null through.
                // Remaining failures are ignored.
                try
                {
                    _pd.SetValue(_target, Convert.ChangeType(value, _pd.PropertyType));
                }
                catch
                {
                    try // to convert null to a value
                    {
                        _pd.SetValue(_target, value);
                    }
                    catch
                    {
                    }
                }
            }
        }
    }
}
