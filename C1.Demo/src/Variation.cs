/*
 * Describes one demo method for display and invocation: its name, plus a display name, description
 * and instructions taken from attributes on the method. When the method carries no instructions
 * attribute, it can fall back to the form's own instructions.
 */
namespace C1.Demo
{
    using System.ComponentModel;
    using System.Reflection;

    public class Variation
    {
        string _name;
        string _displayName;
        string _description;
        string _instructions;
        bool _hasInstructions;
        
        public Variation(MemberInfo mi)
        {
            // get "name"
            _name = mi.Name;
            
            // collect property info
            _displayName = _name;
            _description = "";
            _instructions = "";
            object[] attributes;

            // get DisplayName
            attributes = mi.GetCustomAttributes(typeof(DisplayNameAttribute), false);
			if (attributes.Length > 0)
			{
                DisplayNameAttribute da = attributes[0] as DisplayNameAttribute;
                // An empty display name keeps the method name, so a method Zoom marked with an
                // empty DisplayName still shows as Zoom.
                if (da.DisplayName.Length > 0)
                    _displayName = da.DisplayName;
			}

            // get Description (the C1 attributes, such as Instructions, are descriptions too and
            // are skipped, as for the form's description)
            attributes = mi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes.Length > 0)
			{
                // Takes the first description attribute whose runtime type's full name does not
                // start with "C1". If none qualifies, or its text is empty, the description stays
                // empty.
                DescriptionAttribute da = System.Array.Find(attributes, a => !a.GetType().FullName.StartsWith("C1")) as DescriptionAttribute;
                if (da != null && da.Description.Length > 0)
                    _description = da.Description;
            }

            // get Instructions
			attributes = mi.GetCustomAttributes(typeof(InstructionsAttribute), false);
			if (attributes.Length > 0)
			{
				InstructionsAttribute ia = attributes[0] as InstructionsAttribute;
				if (ia.Description.Length > 0)
					_instructions = ia.Description;
                // Set whenever the attribute is present, even with empty text. An empty
                // Instructions attribute therefore yields an empty string instead of inheriting
                // the form's instructions.
                _hasInstructions = true;
            }
        }

        // readonly properties
        public string Name
        {
            get { return _name; }
        }
        public string DisplayName
        {
            get { return _displayName; }
        }
        public string Description
        {
            get { return _description; }
        }
        public string Instructions
        {
            get { return _instructions; }
        }

        // instructions used to default to project instructions
        public string InheritInstructions(C1DemoForm d)
        {
            if (!_hasInstructions)
                return d.DemoInstructions;
            return _instructions;
        }

        // invoke a variation (function) from a C1DemoForm (class instance)
        public void Invoke(object o)
        {
			// Calls the public method by name on the given object with no arguments, so the method
			// must take none. An exception thrown inside it reaches the caller wrapped in a
			// TargetInvocationException.
			o.GetType().InvokeMember(_name, BindingFlags.InvokeMethod, null, o, null);
        }
    }
}
