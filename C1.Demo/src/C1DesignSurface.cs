/*
 * Hosts a Windows Forms designer whose design is kept as a CodeDOM C# class. The class can be
 * shown as C# or VB source, compiled into a runnable executable, or filled back from saved source.
 * C1DesignSurface registers the option, menu, designer event, event binding and resource services,
 * and only then starts loading through C1DesignerLoader. The loader's Parse has C1CodeGenerator
 * build the starting compile unit, which stores the class, InitializeComponent and Form_Load in
 * the unit's UserData. Write reads those entries on each flush to keep that class and to refill
 * Form_Load from the components on the root form.
 */
using C1.C1Preview;
using Microsoft.CSharp;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;

namespace C1.Demo {
	/// <summary>
	/// Design surface that sets up its services and its one loader when it is constructed. Load,
	/// Run and GetCode all go through that loader.
	/// </summary>
	public class C1DesignSurface : DesignSurface {
		/// <summary>
		/// The loader passed to BeginLoad; Load, Run and GetCode must use this same instance, since
		/// it holds the compile unit and the running process.
		/// </summary>
		private C1DesignerLoader _designerLoader;
		private OptionServiceProvider _optionServices;
		/// <summary>
		/// Kept so the designer event service registered below comes from a manager whose active
		/// surface is this one.
		/// </summary>
		private DesignSurfaceManager _surfaceManager;
		private MenuCommandService _menuService;
		private C1EventBindingService _eventService;

		public C1DesignSurface() : base() {
			_optionServices = new OptionServiceProvider();

			// Add all the services required to activate the designer.
			Type serviceType = typeof(DesignerOptionService);
			// The option service comes from OptionServiceProvider, whose options turn smart tags
			// on for the designers.
			ServiceContainer.AddService(serviceType, _optionServices.GetService(serviceType));

			serviceType = typeof(IMenuCommandService);
			// The menu service gets this surface's own IServiceContainer as its provider, so it
			// looks services up where the designers do.
			_menuService = new MenuCommandService((IServiceContainer)GetService(typeof(IServiceContainer)));
			ServiceContainer.AddService(serviceType, _menuService);

			_surfaceManager = new DesignSurfaceManager();
			// The manager is made active on this surface before its IDesignerEventService is
			// taken, so that service names this surface's host as the active designer.
			_surfaceManager.ActiveDesignSurface = this;

			serviceType = typeof(IDesignerEventService);
			ServiceContainer.AddService(serviceType, _surfaceManager.GetService(serviceType));

			serviceType = typeof(IEventBindingService);
			// The event binding service gets the option provider, not this surface, as its service
			// provider.
			_eventService = new C1EventBindingService(_optionServices);
			ServiceContainer.AddService(serviceType, _eventService);

			serviceType = typeof(IResourceService);
			// The designer host exists once the base constructor has run, so it can be handed to
			// the resource service here.
			ServiceContainer.AddService(serviceType, new ResourceServiceProvider((IDesignerHost)GetService(typeof(IDesignerHost))));

			// Initiate the designer load process.
			_designerLoader = new C1DesignerLoader();
			// Loading starts only after every service above is registered, since designers created
			// during the load ask for them.
			BeginLoad(_designerLoader);
		}

		/// <summary>
		/// Compiles the saved source at path into a library, builds its form through its public
		/// parameterless constructor, and moves that form's controls onto the root form of this
		/// surface.
		/// </summary>
		public void Load(string path) {
			// LoadDesigner reports compile errors in a message box itself; null means the compile
			// failed and the design is left as it was.
			Assembly assembly = _designerLoader.LoadDesigner(path);

			if (assembly == null)
				return;

			IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;

			Type[] paramTypes = Type.EmptyTypes;
			object[] param = new object[0];

			// Get designer
			Type type = assembly.GetTypes()[0];
			// Only the first type declared in the compiled library is used, so the saved source
			// must put a Form subclass with a public parameterless constructor first.
			ConstructorInfo constructor = type.GetConstructor(paramTypes);
			Form loaded = constructor.Invoke(param) as Form;

			Form root = host.RootComponent as Form;
			// Controls are copied to an array first because removing them from loaded.Controls
			// while enumerating it would change the collection under the loop.
			Control[] controls = new Control[loaded.Controls.Count];
			loaded.Controls.CopyTo(controls, 0);
			foreach (Control ctrl in controls) {
				// The control leaves the loaded form before it joins the root form, because a
				// control can have only one parent.
				loaded.Controls.Remove(ctrl);
				root.Controls.Add(ctrl);
				// Siting happens after the control is on the root form, and it covers the
				// control's whole subtree.
				AddToDesign(host, type, ctrl);
			}
		}

		/// <summary>
		/// Sites a loaded control, and the controls inside it, in the design under its own name when
		/// the saved form declares a field of that name, or under a new one when the design already
		/// holds that name. Siting sets a control's Text to its name, so the loaded Text is put back.
		/// </summary>
		private static void AddToDesign(IDesignerHost host, Type form, Control ctrl) {
			// Only controls backed by a private instance field of the saved form are sited. Others
			// stay on the form unsited, but their children are still checked by the loop below.
			if (form.GetField(ctrl.Name, BindingFlags.NonPublic | BindingFlags.Instance) != null) {
				string text = ctrl.Text;
				// A null name makes the container pick a new one. For example, a loaded button1
				// gets a fresh name when the design already holds a button1.
				host.Container.Add(ctrl, host.Container.Components[ctrl.Name] == null ? ctrl.Name : null);
				ctrl.Text = text;
			}
			foreach (Control child in ctrl.Controls) {
				AddToDesign(host, form, child);
			}
		}
		/// <summary>
		/// Does nothing while a program started by an earlier Run is still alive.
		/// </summary>
		public void Run() {
			_designerLoader.Run();
		}
		public string GetCode(string context) {
			return _designerLoader.GetCode(context);
		}

	}

	/// <summary>
	/// CodeDOM loader whose document is a C# compile unit made by C1CodeGenerator. Every component
	/// change sets Modified, so the next Flush serializes the design again through Write.
	/// </summary>
	public class C1DesignerLoader : CodeDomDesignerLoader {
		private TypeResolutionService _typeResolutionService;
        /// <summary>
        /// Provider the base loader uses to serialize the design into CodeDOM.
        /// </summary>
        private Microsoft.CSharp.CSharpCodeProvider _csCodeProvider = new Microsoft.CSharp.CSharpCodeProvider();

		private CodeCompileUnit codeCompileUnit;
		private C1CodeGenerator codeGenerator;
		public C1DesignerLoader() : base() {
			_typeResolutionService = new TypeResolutionService();
			// Both outputs sit beside the running program: the executable Build makes, and the
			// library LoadDesigner compiles and reads back.
			executable = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C1Designer.exe");
			designer = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "C1Designer.dll");
		}
		protected override ITypeResolutionService TypeResolutionService { get { return _typeResolutionService; } }
		protected override CodeDomProvider CodeDomProvider { get { return _csCodeProvider; } }

		private string executable;
		private string designer;

		/// <summary>
		/// Reads no saved code. It sites a blank Form on a throwaway surface, names it C1Designer,
		/// and has C1CodeGenerator describe that empty form, so C1Designer becomes the generated
		/// class name.
		/// </summary>
		protected override CodeCompileUnit Parse() {

			CodeCompileUnit cu = null;

			DesignSurface surface = new DesignSurface();
			surface.BeginLoad(typeof(System.Windows.Forms.Form));
			IDesignerHost host = (IDesignerHost)surface.GetService(typeof(IDesignerHost));
			host.RootComponent.Site.Name = "C1Designer";

			codeGenerator = new C1CodeGenerator();
			cu = codeGenerator.GetCodeCompileUnit(host);

			// Every assembly this program references is listed in the unit's references, so types
			// from them resolve when the unit is compiled.
			foreach (AssemblyName assemblyName in Assembly.GetExecutingAssembly().GetReferencedAssemblies()) {
				Assembly assembly = Assembly.Load(assemblyName);
				cu.ReferencedAssemblies.Add(assembly.Location);
			}
			codeCompileUnit = cu;
			// Marking the unit modified makes the next Flush run Write even before anything is
			// edited.
			Modified = true;
			return cu;
		}

		protected override void Write(CodeCompileUnit unit) {
			// Mono's loader parses again on every flush and puts the serialized class in place of
			// the generator's; the generator's class takes its place back, with the serialized
			// fields and InitializeComponent.
			CodeNamespace ns = unit.Namespaces[0];
			// These UserData entries were stored by C1CodeGenerator during Parse and are the
			// generator's own objects.
			CodeTypeDeclaration generated = (CodeTypeDeclaration)unit.UserData["Class"];
			if (!ns.Types.Contains(generated)) {
				// The generator's old InitializeComponent is dropped before the serialized members
				// are copied in, so the class keeps a single one, and UserData is pointed at the
				// new one.
				generated.Members.Remove((CodeTypeMember)unit.UserData["InitializeComponent"]);
				foreach (CodeTypeMember m in ns.Types[0].Members) {
					generated.Members.Add(m);
					if (m.Name == "InitializeComponent") unit.UserData["InitializeComponent"] = m;
				}
				ns.Types[0] = generated;
			}
			IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
			// Form_Load is rebuilt from the current components before the unit is kept for GetCode
			// and Build.
			C1CodeGenerator.UpdateCodeCompileUnit(unit, host);
			codeCompileUnit = unit;
		}

		/// <summary>
		/// Change events are hooked only after loading, so building the design does not mark it
		/// dirty; load errors are only traced, not shown.
		/// </summary>
		protected override void OnEndLoad(bool successful, ICollection errors) {
			IComponentChangeService service = LoaderHost.GetService(typeof(IComponentChangeService)) as IComponentChangeService;
			if (service != null) {
				service.ComponentChanged += new ComponentChangedEventHandler(cs_ComponentChanged);
				service.ComponentAdded += new ComponentEventHandler(cs_ComponentAddedOrRemoved);
				service.ComponentRemoved += new ComponentEventHandler(cs_ComponentAddedOrRemoved);
			}

			base.OnEndLoad(successful, errors);

			if (errors != null) {
				IEnumerator error = errors.GetEnumerator();
				while (error.MoveNext()) {
					Trace.WriteLine(error.Current.ToString());
				}
			}

		}

		/// <summary>
		/// Any add or remove, like any property change below, sets Modified so the next Flush
		/// writes the design.
		/// </summary>
		private void cs_ComponentAddedOrRemoved(object sender, ComponentEventArgs e) {
			Modified = true;
		}

		private void cs_ComponentChanged(object sender, ComponentChangedEventArgs e) {
			Modified = true;
		}

		/// <summary>
		/// Flushes first, so the returned unit reflects the current design.
		/// </summary>
		public CodeCompileUnit GetCodeCompileUnit() {
			Flush();
			return codeCompileUnit;
		}

		/// <summary>
		/// Flushes, then prints the same unit with C-style bracing, four-space indents and blank
		/// lines between members. Context "C#" or "VB" picks the language; any other value gives an
		/// empty string.
		/// </summary>
		public string GetCode(string context) {
			Flush();
			CodeGeneratorOptions o = new CodeGeneratorOptions();
			o.BlankLinesBetweenMembers = true;
			o.BracingStyle = "C";
			o.ElseOnClosing = false;
			o.IndentString = "    ";

			if (context == "C#") {
				StringWriter sw = new StringWriter();
                Microsoft.CSharp.CSharpCodeProvider provider = new Microsoft.CSharp.CSharpCodeProvider();
				provider.GenerateCodeFromCompileUnit(codeCompileUnit, sw, o);
				string code = sw.ToString();
				sw.Close();
				return code;
			} else if (context == "VB") {
				StringWriter sw = new StringWriter();
				Microsoft.VisualBasic.VBCodeProvider provider = new Microsoft.VisualBasic.VBCodeProvider();
				provider.GenerateCodeFromCompileUnit(codeCompileUnit, sw, o);
				string code = sw.ToString();
				sw.Close();
				return code;
			}
			return String.Empty;
		}

		/// <summary>
		/// Adds a's file and follows its references recursively; for an assembly in the global
		/// assembly cache, its file is added but its references are not followed.
		/// </summary>
		private void AddAssemblyReference(CompilerParameters cp, Assembly a) {
			// A design loaded earlier is read from memory and has no file to refer to.
			if (a.Location.Length == 0) return;
			cp.ReferencedAssemblies.Add(a.Location);
			if (!a.GlobalAssemblyCache) {
				foreach (AssemblyName an in a.GetReferencedAssemblies()) {
					AddAssemblyReference(cp, Assembly.Load(an));
				}
			}
		}

		/// <summary>
		/// Serializes the design and writes its C# beside the executable as a .cs file. If the
		/// resource service holds resources, it turns them into an embedded .resources file that
		/// also carries a connection string. It then compiles the in-memory unit into a windowed
		/// executable. Returns true only when the compile has no errors; any errors are shown in a
		/// message box.
		/// </summary>
		public bool Build() {
			Modified = true;	// i.e. flush the code generator to the codeCompileUnit.
			Flush();

			if (executable == null) {
				System.Windows.Forms.SaveFileDialog dlg = new SaveFileDialog();
				dlg.DefaultExt = "exe";
				dlg.Filter = "Executables|*.exe";
				if (dlg.ShowDialog() == DialogResult.OK) {
					executable = dlg.FileName;
				}
			}
			
			if (executable != null) {
				CompilerParameters cp = new CompilerParameters();

				IDesignerHost host = GetService(typeof(IDesignerHost)) as IDesignerHost;
				if (host != null) {
					Form form = host.RootComponent as Form;
					if (form != null) {
						// References come from the types of the root's direct controls and of
						// every component in the form's container.
						foreach (Control c in form.Controls) {
							AddAssemblyReference(cp, c.GetType().Assembly);
						}
						foreach (Component c in form.Container.Components) {
							AddAssemblyReference(cp, c.GetType().Assembly);
						}
					}
				}

				cp.GenerateExecutable = true;
				cp.OutputAssembly = executable;
				cp.CompilerOptions = "/target:winexe /errorreport:none";
				// Main is declared on the generated class, which lives in C1.Demo.Runtime and is
				// named after the root component.
				cp.MainClass = "C1.Demo.Runtime." + LoaderHost.RootComponent.Site.Name;

				// This .cs file is only for reading; the compile below uses the in-memory unit,
				// not this file.
				string sourceFile = Path.ChangeExtension(executable, ".cs");
				using (StreamWriter sw = new StreamWriter(sourceFile)) {
					sw.Write(GetCode("C#"));
					sw.Flush();
					sw.Close();
				}
				string resourceFile = null;
				ResourceServiceProvider resourceService = (ResourceServiceProvider)GetService(typeof(IResourceService));
				byte[] resources = resourceService.Resources;
				
				// With no resources, nothing is embedded and no connection string is stored.
				if (resources != null) {
					string xmlFile = Path.ChangeExtension(executable, ".resx");
					using (FileStream fs = new FileStream(xmlFile, FileMode.Create, FileAccess.Write)) {
						fs.Write(resources, 0, resources.Length);
						fs.Flush();
						fs.Close();
					}
					// The .resources file is named after the full class name, such as
					// C1.Demo.Runtime.C1Designer.resources, which is the name a ResourceManager
					// for that class looks for.
					resourceFile = Path.Combine(Path.GetDirectoryName(executable), cp.MainClass + ".resources");
					ResXResourceReader reader = new ResXResourceReader(xmlFile);
					IResourceWriter writer = new ResourceWriter(resourceFile);
					foreach (System.Collections.DictionaryEntry de in reader) {
						writer.AddResource(de.Key.ToString(), de.Value);
					}

					// When this program runs as a network deployment, the |DataDirectory| token is
					// replaced with the deployment's data folder, so the built program gets a
					// concrete path.
					String connectionString = C1DemoForm.GetConnectionString();
					if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed) {
						string dataDirectory = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.DataDirectory;
						connectionString = connectionString.Replace("|DataDirectory|",  dataDirectory);
					}
					reader.Close();
					writer.AddResource("C1DesignerConnectionString", connectionString);
					writer.Close();
					cp.EmbeddedResources.Add(resourceFile);
				}

				CodeDomProvider csCodeProvider = new CSharpCodeProvider();

				CompilerResults results = csCodeProvider.CompileAssemblyFromDom(cp, new CodeCompileUnit[1] { codeCompileUnit });
				
				// The .resources file is removed once it is compiled in; the .resx and .cs files
				// stay beside the executable.
				if (resourceFile != null && File.Exists(resourceFile)) {
					File.Delete(resourceFile);
				}
				if (results.Errors.HasErrors) {
					string message = "";
					foreach (CompilerError ce in results.Errors) {
						message  = message + ce.ErrorText + "\n";
					}
					MessageBox.Show(message, "Errors during compile.");
				}
				return (!results.Errors.HasErrors);
			}

			return false;
		}

		/// <summary>
		/// Compiles the saved source at path into C1Designer.dll with its sibling .resx, if any,
		/// embedded. Returns null on compile errors.
		/// </summary>
		public Assembly LoadDesigner(string path) {
			CompilerParameters cp = new CompilerParameters();
			cp.GenerateExecutable = false;
			cp.OutputAssembly = designer;
			
			cp.CompilerOptions = "/target:library /errorreport:none";
			// In a library MainClass only supplies the name for the .resources file below, the
			// same name Build embeds.
			cp.MainClass = "C1.Demo.Runtime." + LoaderHost.RootComponent.Site.Name;

			string[] source = new string[1] { path };

			string resx = Path.ChangeExtension(path, ".resx");
			// The .resources file is written even when there is no .resx, in which case an empty
			// resource set is embedded.
			string resourceFile = Path.Combine(Path.GetDirectoryName(designer), cp.MainClass + ".resources");
			ResXResourceReader reader = new ResXResourceReader(resx);
			IResourceWriter writer = new ResourceWriter(resourceFile);
			// Build writes the .resx only when the design has resources.
			if (File.Exists(resx)) {
			foreach (System.Collections.DictionaryEntry de in reader) {
				writer.AddResource(de.Key.ToString(), de.Value);
			}
			}
			reader.Close();
			writer.Close();
			
			cp.EmbeddedResources.Add(resourceFile);
			// Every assembly loaded in this process is referenced along with its dependencies, so
			// the saved source can use any type the designer has loaded.
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies()) {
				AddAssemblyReference(cp, a);
			}
			cp.ReferencedAssemblies.Add("System.dll");
			cp.ReferencedAssemblies.Add("System.Design.dll");
			cp.ReferencedAssemblies.Add("System.Drawing.dll");
			cp.ReferencedAssemblies.Add("System.Windows.Forms.dll");

			CodeDomProvider csCodeProvider = new CSharpCodeProvider();
			// Compiles the saved file on disk, unlike Build, which compiles the in-memory unit.
			CompilerResults results = csCodeProvider.CompileAssemblyFromFile(cp, source);
			if (results.Errors.HasErrors) {
				string message = "";
				foreach (CompilerError ce in results.Errors) {
					message  = message + ce.ErrorText + "\n";
				}
				MessageBox.Show(message, "Errors during compile.");
			}
			// The dll is loaded from its bytes, so the file stays free for the next load to compile
			// over, and each load gets the design it compiled.
			return results.Errors.HasErrors ? null : Assembly.Load(File.ReadAllBytes(designer));
		}

		/// <summary>
		/// The last program Run started. Run starts a new one only when none was started or the
		/// last has exited, and Stop kills it only while it is still running.
		/// </summary>
		Process run;
		public void Run() {
			if ((run == null) || (run.HasExited)) {
				// Each start rebuilds and overwrites the executable first; a failed build starts
				// nothing.
				if (Build()) {
					run = new Process();
					run.StartInfo.FileName = executable;
					run.Start();
				}
			}
		}
		public void Stop() {
			if ((run != null) && !(run.HasExited)) {
				run.Kill();
			}
		}
	}

	class C1CodeGenerator {
		CodeTypeDeclaration designerClass = new CodeTypeDeclaration();
		CodeMemberMethod initializeComponent = new CodeMemberMethod();
		CodeMemberMethod formLoad = new CodeMemberMethod();
		CodeCompileUnit codeCompileUnit;
		CodeNamespace ns;
		IDesignerHost host;
		IComponent root;

		private static readonly System.Attribute[] propertyAttributes = new System.Attribute[]{ 
			System.ComponentModel.DesignOnlyAttribute.No
		};

		/// <summary>
		/// Creates namespace C1.Demo.Runtime holding one Form subclass named after the root. The
		/// class has a public constructor, an STA Main that runs a new instance, an empty
		/// InitializeComponent, and a Form_Load holding only a comment.
		/// </summary>
		public CodeCompileUnit GetCodeCompileUnit(IDesignerHost host) {
			this.host = host;
			IDesignerHost rootHost = (IDesignerHost)this.host.GetService(typeof(IDesignerHost));
			root = rootHost.RootComponent;
			Hashtable vars = new Hashtable(rootHost.Container.Components.Count);

			ns = new CodeNamespace("C1.Demo.Runtime");
			designerClass = new CodeTypeDeclaration();
			initializeComponent = new CodeMemberMethod();

			CodeCompileUnit cu = new CodeCompileUnit();

			ns.Imports.Add(new CodeNamespaceImport("System"));
			ns.Imports.Add(new CodeNamespaceImport("System.ComponentModel"));
			ns.Imports.Add(new CodeNamespaceImport("System.Windows.Forms"));
			cu.Namespaces.Add(ns);

			designerClass = new CodeTypeDeclaration(root.Site.Name);
			designerClass.BaseTypes.Add(typeof(System.Windows.Forms.Form).FullName);
			ns.Types.Add(designerClass);

			CodeConstructor ctor = new CodeConstructor();
			ctor.Attributes = MemberAttributes.Public;

			CodePropertyReferenceExpression font = new CodePropertyReferenceExpression(new CodeThisReferenceExpression(), "Font");
			CodeExpression[] arg = { new CodePrimitiveExpression("Tahoma"), new CodePrimitiveExpression(8.25f) };
			CodeExpression value = new CodeObjectCreateExpression(typeof(Font), arg);
			CodeAssignStatement assign = new CodeAssignStatement(font, value);
			// The constructor sets Font to Tahoma 8.25 and attaches Form_Load to Load before
			// calling InitializeComponent.
			CodeDelegateCreateExpression handler = new CodeDelegateCreateExpression(new CodeTypeReference("System.EventHandler"), new CodeThisReferenceExpression(), "Form_Load");
			CodeAttachEventStatement attach = new CodeAttachEventStatement(new CodeThisReferenceExpression(), "Load", handler);

			ctor.Statements.Add(assign);
			ctor.Statements.Add(attach);
			ctor.Statements.Add(new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(new CodeThisReferenceExpression(), "InitializeComponent")));
			designerClass.Members.Add(ctor);

			CodeEntryPointMethod entryMethod;
			entryMethod = new CodeEntryPointMethod();
			entryMethod.Name = "Main";
			entryMethod.Attributes = MemberAttributes.Public | MemberAttributes.Static;
			entryMethod.CustomAttributes.Add(new CodeAttributeDeclaration("System.STAThreadAttribute"));

			entryMethod.Statements.Add(new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(new CodeTypeReferenceExpression(typeof(Application)), "EnableVisualStyles")));
			entryMethod.Statements.Add(new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(new CodeTypeReferenceExpression(typeof(Application)), "SetCompatibleTextRenderingDefault"), new CodeExpression[] { new CodePrimitiveExpression(false) }));
			entryMethod.Statements.Add(new CodeMethodInvokeExpression(new CodeMethodReferenceExpression(new CodeTypeReferenceExpression(typeof(Application)), "Run"), new CodeExpression[] { new CodeObjectCreateExpression(new CodeTypeReference(root.Site.Name)) }));
			designerClass.Members.Add(entryMethod);

			formLoad.Name = "Form_Load";
			formLoad.Attributes = MemberAttributes.Private;
			formLoad.ReturnType = new CodeTypeReference(typeof(void));
			CodeParameterDeclarationExpressionCollection parameters = new CodeParameterDeclarationExpressionCollection();
			parameters.Add(new CodeParameterDeclarationExpression(typeof(object), "sender"));
			parameters.Add(new CodeParameterDeclarationExpression("EventArgs", "e"));
			formLoad.Parameters.AddRange(parameters);
			formLoad.Statements.Add(new CodeCommentStatement("C1Designer generated code"));
			designerClass.Members.Add(formLoad);

			initializeComponent.Name = "InitializeComponent";
			initializeComponent.Attributes = MemberAttributes.Private;
			initializeComponent.ReturnType = new CodeTypeReference(typeof(void));
			designerClass.Members.Add(initializeComponent);

			codeCompileUnit = cu;
			// These entries are the same objects added to the class, so changes made through
			// UserData show up in the generated code.
			codeCompileUnit.UserData.Add("Class", designerClass);
			codeCompileUnit.UserData.Add("Form_Load", formLoad);
			codeCompileUnit.UserData.Add("InitializeComponent", initializeComponent);
			return codeCompileUnit;
		}

		/// <summary>
		/// Rebuilds Form_Load from the root form's components. Each BindingSource gets
		/// ResetBindings(false), each C1PrintDocument gets Generate(), and a print preview control
		/// directly on the root gets a document. If the root is not a Form, Form_Load is left
		/// holding only its comment.
		/// </summary>
		public static void UpdateCodeCompileUnit(CodeCompileUnit unit, IDesignerHost host) {
			CodeTypeDeclaration designerCodeTypeDeclaration = unit.UserData["Class"] as CodeTypeDeclaration;
            CodeMemberMethod initComponentsMethod = unit.UserData["InitializeComponent"] as CodeMemberMethod;
			CodeMemberMethod formLoadMethod = unit.UserData["Form_Load"] as CodeMemberMethod;

			Hashtable variables = new Hashtable();
			foreach (CodeTypeMember member in designerCodeTypeDeclaration.Members) {
				if (member is CodeMemberField)
					variables.Add(member.Name, member);
			}
            if (initComponentsMethod != null) {
                foreach (CodeStatement statement in initComponentsMethod.Statements) {
                    if (statement is CodeAssignStatement) {
                        CodeAssignStatement assignment = statement as CodeAssignStatement;
                        if (assignment != null) {
                            CodeFieldReferenceExpression field = assignment.Left as CodeFieldReferenceExpression;
                            CodeObjectCreateExpression creation = assignment.Right as CodeObjectCreateExpression;
                            if ((field != null) && (creation != null)) {
                                if (variables.ContainsKey(field.FieldName)) {
                                    string s = creation.CreateType.BaseType;
                                }
                            }
                        }
                    }
                }
            }
			if(formLoadMethod != null) {
				// Form_Load is cleared and reseeded on every flush, so its statements do not pile
				// up across writes.
				formLoadMethod.Statements.Clear();
				formLoadMethod.Statements.Add(new CodeCommentStatement("C1Designer generated code"));
			}

			Form root = host.RootComponent as Form;
			if (root == null) {
				return;
			}

			CodeStatementCollection statements = new CodeStatementCollection();

			string preview = null;
			string printDocument = null;
			string report = null;

			CodeFieldReferenceExpression lhsExp;
			CodeFieldReferenceExpression rhsExp;
			// When there are several reports or print documents, the last one in container order
			// is the one linked to the preview, but every print document still gets Generate.
			foreach (IComponent component in root.Container.Components) {
				if (component is BindingSource) {
					lhsExp = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), component.Site.Name);
					statements.Add(new CodeMethodInvokeExpression(lhsExp, "ResetBindings", new CodePrimitiveExpression(false)));
				} else if (component is C1.C1Report.C1Report) {
					report = component.Site.Name;
				} else if (component is C1PrintDocument) {
					printDocument = component.Site.Name;
					rhsExp = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), component.Site.Name);
					statements.Add( new CodeMethodInvokeExpression(rhsExp, "Generate"));
				}
			}

			// Only direct children of the root are searched; if there are several preview
			// controls, the last one found is used.
			foreach (Control control in root.Controls) {
				if (control is C1.Win.C1Preview.C1PrintPreviewControl) {
					preview = control.Name;
				}
			}

			// A report takes priority over a print document. For example, with report1,
			// c1PrintDocument1 and preview1, Form_Load gets c1PrintDocument1.Generate() and then
			// preview1.Document = report1.Document.
			if ((report != null) && (preview != null)) {
				CodeFieldReferenceExpression rhsReportExp = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), report);
				CodeFieldReferenceExpression lhsPreviewExp = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), preview);
				CodePropertyReferenceExpression rhsDocumentExp = new CodePropertyReferenceExpression(rhsReportExp, "Document");
				CodePropertyReferenceExpression lhsDocumentExp = new CodePropertyReferenceExpression(lhsPreviewExp, "Document");
				statements.Add(new CodeAssignStatement(lhsDocumentExp, rhsDocumentExp));
            } else if ((printDocument != null) && (preview != null)) {
				CodeFieldReferenceExpression rhsPDExp = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), printDocument);
				CodeFieldReferenceExpression lhsPreviewExp = new CodeFieldReferenceExpression(new CodeThisReferenceExpression(), preview);
				CodePropertyReferenceExpression lhsDocumentExp = new CodePropertyReferenceExpression(lhsPreviewExp, "Document");
				statements.Add(new CodeAssignStatement(lhsDocumentExp, rhsPDExp));
			}
			if (statements.Count > 0) {
				if (formLoadMethod != null) 
					formLoadMethod.Statements.AddRange(statements);
			}
		}
	}
}
