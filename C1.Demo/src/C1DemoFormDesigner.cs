/*
 * Adds an "Update Zip..." designer verb that packs the open document and its child project items
 * into a zip next to it, adds that zip to the containing project and sets the zip's build action
 * to embed it. The handler drives the running Visual Studio automation object only through
 * late-bound COM calls: each interface type is resolved from a class ID, and its properties and
 * methods are invoked by name. The Verbs property is what exposes the handler, adding it to the
 * base verb collection.
 */
using System;


namespace C1.Demo
{
    using System.Reflection;
    using System.Windows.Forms;
    using System.ComponentModel.Design;
    using System.Windows.Forms.Design;
    using C1.C1Zip;
    using System.Runtime.InteropServices;

    public class C1DemoFormDesigner : DocumentDesigner
    {
        /// <summary>
        /// Walks from the automation root to the active document, then to its project item, and
        /// reads the item's full name, short name and folder path from it.
        /// </summary>
        private void UpdateZip(object sender, EventArgs e)
        {
            // DTE interop is messy, this is a shortcut that suffices for our purpose.
            //
            // WARNING: only tested on VS2005 (VS.NET2003 does not work in this way).
            //

            Type typeDTE = Type.GetTypeFromCLSID(new Guid("{04A72314-32E9-48E2-9B87-A63603454F3E}"));
            Type typeProjectItem = Type.GetTypeFromCLSID(new Guid("{63EB5C39-CA8F-498E-9A66-6DD4A27AC95B}"));
            Type typeProject = Type.GetTypeFromCLSID(new Guid("{866311E6-C887-4143-9833-645F5B93F6F1}"));
            Type typeDocument = Type.GetTypeFromCLSID(new Guid("{0B48100A-473E-433C-AB8F-66B9739AB620}"));
            Type typeProjectItems = Type.GetTypeFromCLSID(new Guid("{8E2F1269-185E-43C7-8899-950AD2769CCF}"));
            Type typeProperties = Type.GetTypeFromCLSID(new Guid("{4CC8CCF5-A926-4646-B17F-B4940CAED472}"));
            Type typeProperty = Type.GetTypeFromCLSID(new Guid("{7B988E06-2581-485E-9322-04881E0600D0}"));

            // GetActiveObject throws when no instance with this ProgID is registered as running,
            // and this call sits outside both try blocks, so that failure is not caught here.
            object objDTE = Marshal.GetActiveObject("VisualStudio.DTE.8.0");
            object objActiveDocument = typeDTE.InvokeMember("ActiveDocument", BindingFlags.GetProperty, null, objDTE, null);
            object objProjectItem = typeProjectItem.InvokeMember("ProjectItem", BindingFlags.GetProperty, null, objActiveDocument, null);
            object objDocument = typeDocument.InvokeMember("Document", BindingFlags.GetProperty, null, objProjectItem, null);
            string fileName = typeProjectItem.InvokeMember("FullName", BindingFlags.GetProperty, null, objDocument, null).ToString();
            string name = typeProjectItem.InvokeMember("Name", BindingFlags.GetProperty, null, objDocument, null).ToString();
            string path = typeProjectItem.InvokeMember("Path", BindingFlags.GetProperty, null, objDocument, null).ToString();
            // The zip path drops the last three characters and appends ".zip", so
            // "C:\proj\Form1.cs" becomes "C:\proj\Form1.zip"; the short name used as the message
            // box title is cut the same way.
            string zipFileName = fileName.Substring(0, fileName.Length - 3) + ".zip";
            name = name.Substring(0, name.Length - 3) + ".zip";

            C1ZipFile zip = new C1ZipFile();
            zip.Create(zipFileName);
            try
            {
                // The document's own file becomes the first entry, and its nested items, such as
                // designer or resource files, follow it.
                zip.Entries.Add(fileName);
                object objProjectItems = typeDocument.InvokeMember("ProjectItems", BindingFlags.GetProperty, null, objProjectItem, null);
                int count = (int)typeProjectItems.InvokeMember("Count", BindingFlags.GetProperty, null, objProjectItems, null);
                // The ProjectItems collection is indexed from 1, so the loop runs from 1 to Count
                // inclusive; each child's Name is appended directly to the parent's path.
                for (int i = 1; i <= count; i++)
                {
                    object[] parms = { i };
                    object item = typeProjectItems.InvokeMember("Item", BindingFlags.InvokeMethod, null, objProjectItems, parms);
                    string itemName = typeDocument.InvokeMember("Name", BindingFlags.GetProperty, null, item, null).ToString();
                    zip.Entries.Add(path + itemName);
                }
            }
            finally
            {
                // The archive must be closed before the project adds it, otherwise the file may
                // still be open; it is closed when adding an item fails too.
                zip.Close();
            }
            // Any failure while adding the zip to the project or setting its property is shown in
            // a message box titled with the zip name instead of propagating.
            try
            {

	            object objContainingProject = typeDocument.InvokeMember("ContainingProject", BindingFlags.GetProperty, null, objProjectItem, null);
	            object oProjectItems = typeProject.InvokeMember("ProjectItems", BindingFlags.GetProperty, null, objContainingProject, null);

	            object[] parmsAdd = { zipFileName };

	            // AddFromFile returns the new project item, whose Properties collection is then
	            // searched by the property name "BuildAction".
	            object oProjectItem = typeProjectItems.InvokeMember("AddFromFile", BindingFlags.InvokeMethod, null, oProjectItems, parmsAdd);

	            object oProperties = typeDocument.InvokeMember("Properties", BindingFlags.GetProperty, null, oProjectItem, null);

	            object[] parmsBuildAction = { "BuildAction" };

	            object oProperty = typeProperties.InvokeMember("Item", BindingFlags.InvokeMethod, null, oProperties, parmsBuildAction);

	            object[] parmsEmbed = { 3 };   // embed flat resource
		
	            // PutDispProperty assigns the value through a COM property put on the property
	            // object.
	            typeProperty.InvokeMember("Value", BindingFlags.PutDispProperty, null, oProperty, parmsEmbed);
                MessageBox.Show("Zip file updated successfully.", name);
            }
            catch (System.Exception exc)
            {
                MessageBox.Show(exc.Message, name);
            }
        }

        public override DesignerVerbCollection Verbs
        {
            get
            {
                DesignerVerbCollection col = base.Verbs;
                // Adds the verb to the base collection on the first read of Verbs only.
                foreach (DesignerVerb v in col) if (v.Text == "Update Zip...") return col;
                // Each use of the verb calls UpdateZip with this designer's event signature.
                col.Add(new DesignerVerb("Update Zip...", new EventHandler(UpdateZip)));
                return col;
            }
        }
    }
}
