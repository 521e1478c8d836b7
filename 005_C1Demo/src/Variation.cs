namespace C1.Demo
{
    using System.ComponentModel;
    using System.Reflection;

    public class Variation
    {
        string _name;
        string _disp;
        string _desc;
        string _inst;
        bool _hasinst;
        
        /// <summary>
        /// Display name defaults to the method name. Empty DisplayName, Description or Instructions
        /// attribute values are ignored.
        /// </summary>
        public Variation(MemberInfo mi)
        {
            // get "name"
            _name = mi.Name;
            
            // collect property info
            _disp = _name;
            _desc = "";
            _inst = "";
            object[] attributes;

            // get DisplayName
            attributes = mi.GetCustomAttributes(typeof(DisplayNameAttribute), false);
			if (attributes.Length > 0)
			{
                DisplayNameAttribute da = attributes[0] as DisplayNameAttribute;
                if (da.DisplayName.Length > 0)
                    _disp = da.DisplayName;
			}

            // get Description (the C1 attributes, such as Instructions, are descriptions too and
            // are skipped, as for the form's description)
            attributes = mi.GetCustomAttributes(typeof(DescriptionAttribute), false);
			if (attributes.Length > 0)
			{
                DescriptionAttribute da = System.Array.Find(attributes, a => !a.GetType().FullName.StartsWith("C1")) as DescriptionAttribute;
                if (da != null && da.Description.Length > 0)
                    _desc = da.Description;
            }

            // get Instructions
			attributes = mi.GetCustomAttributes(typeof(InstructionsAttribute), false);
			if (attributes.Length > 0)
			{
				InstructionsAttribute ia = attributes[0] as InstructionsAttribute;
				if (ia.Description.Length > 0)
					_inst = ia.Description;
                // Any Instructions attribute, even an empty one, stops the fall back to the form's
                // instructions.
                _hasinst = true;
            }
        }

        // readonly properties
        public string Name
        {
            get { return _name; }
        }
        public string DisplayName
        {
            get { return _disp; }
        }
        public string Description
        {
            get { return _desc; }
        }
        public string Instructions
        {
            get { return _inst; }
        }

        // instructions used to default to project instructions
        public string InheritInstructions(C1DemoForm d)
        {
            if (!_hasinst)
                return d.DemoInstructions;
            return _inst;
        }

        // invoke a variation (function) from a C1DemoForm (class instance)
        public void Invoke(object o)
        {
			// Calls the method by name with no arguments, so a variation must take no parameters.
			o.GetType().InvokeMember(_name, BindingFlags.InvokeMethod, null, o, null);
        }
    }
}
