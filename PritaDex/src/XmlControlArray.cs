using System;
using System.Xml;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.ComponentModel;
using C1.Demo;

namespace PritaDex
{
	/// <summary>
	/// Elements with a Type attribute become controls, and their other attributes set properties of
	/// the same name. Child elements name a property whose Controls collection receives the nested
	/// controls.
	/// </summary>
	internal class XmlControlArray
	{
		private ArrayList controls;
		private C1DesignerForm designer;
		public XmlControlArray()
		{
			controls = new ArrayList();
		}
		public XmlControlArray(C1DesignerForm form)
		{
			controls = new ArrayList();
			designer = form;
		}
		public void Load(string path)
		{
			XmlDocument xml = new XmlDocument();
			// A null resolver keeps the load from fetching external resources.
			xml.XmlResolver = null;
			xml.Load(path);
			XmlNode root = xml.SelectSingleNode("Controls");
			Parse(root, controls);
		}
		public ArrayList Controls
		{
			get { return controls; }
		}
		public void DisplayIn(Control c)
		{
			c.Controls.AddRange((Control[])controls.ToArray(typeof(Control)));
		}
		private void Parse(XmlNode node, ArrayList list)
		{
			for (XmlNode n = node.FirstChild; n != null; n = n.NextSibling)
			{
				if (n.NodeType == XmlNodeType.Comment) continue;
				XmlNode nodeType = n.Attributes.GetNamedItem("Type");
				if (nodeType == null) continue;

				// get type to be instantiated
				string typeName = nodeType.Value;
				// A name without a dot is taken as a Windows Forms type, so Button becomes
				// System.Windows.Forms.Button in the System.Windows.Forms assembly.
				if(!typeName.Contains(".")) typeName = string.Format( "{1}.{0}, {1}, Version=2.0.0.0, Culture=neutral, PublicKeyToken=b77a5c561934e089", typeName, "System.Windows.Forms");
				Type type = Type.GetType(typeName);

				// create an instance
				object instance;
				if(designer != null)
					instance = designer.CreateInstance(type);
				else
					instance = Activator.CreateInstance(type);

				// get properties for instance so we can find things we want to set
				PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(instance);
				foreach(XmlAttribute a in n.Attributes)
				{
					// don't stuff our special ones
					if(a.Name == "Type") continue;

					// see if the attribute name matches some property
					PropertyDescriptor prop = properties.Find(a.Name, false);
					if(prop == null) continue;
					object value = a.Value;

					// convert some common types that TypeConverter fails on
					if(prop.PropertyType.IsEnum)
					{
						// handle enums
						FieldInfo field = prop.PropertyType.GetField(a.Value);
						// The enum value is looked up by field name, so Dock="Fill" works. An
						// unknown name leaves the property unset.
						value = (field != null) ? field.GetValue(null) : null;
					}
					else if(prop.PropertyType.Equals(typeof(Color)))
					{
						// handle colors
						value = Color.FromName(a.Value);
					}
					else if(prop.PropertyType != typeof(string))
					{
						// numbers, flags, sizes and the like go through the property's converter
						value = prop.Converter.ConvertFromInvariantString(a.Value);
					}

					// set property if we were able to convert string
					// to a valid value for the property type
					if(value != null) prop.SetValue(instance, value);
				}

				// add the instance to the list in reverse order
				// because we're going to display the list hierarchically...
				list.Insert(0, instance);

				// get control's collection!
				ArrayList childControls;
				PropertyDescriptor collProp;
				object collection;
				PropertyDescriptor controlsProp;
				object controlList;
				Control.ControlCollection controlCollection;

				// add any child nodes
				foreach (XmlNode child in n.ChildNodes)
				{
					if (child.NodeType != XmlNodeType.Element) continue;
					// get list of child controls
					childControls = new ArrayList();
					Parse(child, childControls);

					// get parent's controls collection and add children
					collProp = properties.Find(child.Name, false);
					collection = collProp.GetValue(instance);
					controlsProp = collProp.GetChildProperties().Find("Controls", false);
					controlList = controlsProp.GetValue(collection);

					// this should never fail...
					controlCollection = controlList as Control.ControlCollection;
					controlCollection.AddRange((Control[])childControls.ToArray(typeof(Control)));
				}
			}
		}
	}
}
