/*
 * Adds or removes toolbox tabs and items in the IDE by driving its COM automation object from a
 * command-line process. Main checks a registry key, registers a Program instance as the thread's
 * COM message filter, and then passes control to CreateTab or DeleteTab based on the first two
 * arguments, handing over the assembly paths that follow. Both of those start an IDE instance,
 * load a scratch C# Windows project into a temporary directory, find the tab by name, change it,
 * then close the solution and delete the temporary files. DeleteTab turns each assembly's file
 * name into control names through C1ToolboxNames and removes them one at a time with
 * RemoveToolboxItem. The filter stays registered for the whole run, so calls that a busy IDE
 * rejects are retried instead of failing.
 */
using System;
using System.Runtime.InteropServices;

namespace InstallToolboxControls
{

  /// <summary>
  /// Program is both the entry point and the COM message filter, because it implements
  /// IOleMessageFilter and can therefore be passed to CoRegisterMessageFilter.
  /// </summary>
  class Program : IOleMessageFilter
  {
    /// <summary>
    /// These are tab captions for the three suites chosen by -Net, -Asp and -Mobile. The same
    /// string finds or creates the tab, and CreateTab also passes it as the name of each item it
    /// adds.
    /// </summary>
    const string NET = "ComponentOne Studio for WinForms 2.0";
    const string ASP = "ComponentOne Studio for ASP.NET 2.0";
    const string MOB = "ComponentOne Mobile Studio 2.0";

    /// <summary>
    /// This installs a filter for the calling thread and hands back the previous one. Register and
    /// Revoke discard both the returned code and the previous filter.
    /// </summary>
    [DllImport("ole32.dll", CharSet = CharSet.Unicode)]
    static extern int CoRegisterMessageFilter(IOleMessageFilter newFilter, out IOleMessageFilter oldFilter);

    /// <summary>
    /// Message filters only take effect on a single-threaded apartment, so Main must run as STA for
    /// the registered filter to handle the IDE's busy rejections.
    /// </summary>
    [System.STAThread]
    static void Main(string[] args)
    {
      // The whole program is gated on this key: when the subkey cannot be opened under HKLM, Main
      // returns without touching the IDE.
      bool vsaKey = FindKey(@"SOFTWARE\Microsoft\VSA\9.0\");

      if (vsaKey)
      {
      	
      	// The instance holds no state and exists only to be the filter. Register has to run before
      	// the first automation call in CreateTab or DeleteTab, otherwise busy-IDE rejections would
      	// not be retried.
      	Program messageFilter = new Program();
        messageFilter.Register();
        
      	// The expected arguments are the mode (-Install or -UnInstall), then the suite flag (-Net,
      	// -Asp or -Mobile), then assembly paths. Both flags are compared case-insensitively in the
      	// current culture. An unrecognised mode or flag leads to no IDE work, but the filter is
      	// still registered and revoked.
      	if (args.Length > 0 && args[0].Equals("-Install", System.StringComparison.CurrentCultureIgnoreCase))
        {
          if (args[1].Equals("-Net", System.StringComparison.CurrentCultureIgnoreCase))
          {
            CreateTab(NET, args);
          }
          else if (args[1].Equals("-Asp", System.StringComparison.CurrentCultureIgnoreCase))
          {
            CreateTab(ASP, args);
          }
          else if(args[1].Equals("-Mobile", System.StringComparison.CurrentCultureIgnoreCase))
          {
            CreateTab(MOB, args);
          }          
        }
        else if (args.Length > 0 && args[0].Equals("-UnInstall", System.StringComparison.CurrentCultureIgnoreCase))
        {
          if (args[1].Equals("-Net", System.StringComparison.CurrentCultureIgnoreCase))
          {
            DeleteTab(NET, args);
          }
          else if (args[1].Equals("-Asp", System.StringComparison.CurrentCultureIgnoreCase))
          {
            DeleteTab(ASP, args);
          }
          else if(args[1].Equals("-Mobile", System.StringComparison.CurrentCultureIgnoreCase))
          {
            DeleteTab(MOB, args);
          }
        }
        
        // Revoke passes null, so after this call the thread has no message filter rather than the
        // one it had before Register.
        messageFilter.Revoke();
        // Collecting and then waiting for finalizers lets runtime wrappers that still reference
        // IDE objects, such as tabs and items, be finalized before the process exits.
        GC.Collect();
        GC.WaitForPendingFinalizers();
      }
    }
    
    /// <summary>
    /// Deletes the first item in the tab whose name exactly matches ctrlName, comparing
    /// case-sensitively. A null or unmatched name leaves the tab unchanged, so DeleteTab can pass
    /// every slot of the name array.
    /// </summary>
    private static void RemoveToolboxItem(EnvDTE.ToolBoxTab tab, string ctrlName)
    {
      bool hasControl = false;
      foreach (EnvDTE.ToolBoxItem t in tab.ToolBoxItems)
      {
        if (t.Name == ctrlName)
        {
          hasControl = true;
          // The item is only selected here. The deletion happens afterwards through the
          // collection's SelectedItem, so selection is what connects the match to the Delete call.
          t.Select();
          break;
        }
      }
      if (hasControl)
      {
      	// This relies on the Select call above still being the current selection. If another item
      	// were selected in between, that other item would be deleted instead.
      	tab.ToolBoxItems.SelectedItem.Delete();
      }
    }

    /// <summary>
    /// Returns true only when the subkey under HKEY_LOCAL_MACHINE opens with write access
    /// requested. The key is closed right away, because only its existence matters here.
    /// </summary>
    private static bool FindKey(string keyPath)
    {
      Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(keyPath, true);
      if (key != null)
      {
        key.Close();
        return true;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Maps an assembly file name, without its directory, to the names of the toolbox controls it
    /// provides. The match is an exact, case-sensitive switch on the whole name.
    /// </summary>
    private static string[] C1ToolboxNames(string dll)
    {
      // The array always has eight slots, which is the largest entry. Slots that are not filled
      // stay null, and an unknown file name returns eight nulls, which leads to nothing being
      // removed. For example, "C1.Win.C1List.2.dll" returns C1List and C1Combo followed by six
      // nulls.
      string[] toolboxNames = new string[8];
      switch (dll)
      {
        case "C1.C1DataExtender.2.dll":
          toolboxNames[0] = "C1DataViewSet";
          break;
        case "C1.C1Excel.2.dll":
          toolboxNames[0] = "C1XLBook";
          break;
        case "C1.C1Flash.2.dll":
          toolboxNames[0] = "C1FlashSlide";
          toolboxNames[1] = "C1FlashMovie";
          toolboxNames[2] = "C1FlashCanvas";
          break;
        case "C1.C1Pdf.2.dll":
          toolboxNames[0] = "C1PdfDocument";
          break;
        case "C1.C1Preview.2.dll":
          toolboxNames[0] = "C1PrintDocument";
          break;
        case "C1.C1PrintDocument.Classic.2.dll":
          toolboxNames[0] = "C1PrintDocument";
          break;
        case "C1.CF.C1Chart.2.dll":
          toolboxNames[0] = "C1Chart";
          break;
        case "C1.CF.C1FlexGrid.2.dll":
          toolboxNames[0] = "C1FlexGrid";
          toolboxNames[1] = "C1MaskedTextBox";
          break;
        case "C1.Data.2.dll":
          toolboxNames[0] = "C1DataTableSource";
          toolboxNames[1] = "C1DataSetLogic";
          toolboxNames[2] = "C1TableLogic";
          toolboxNames[3] = "C1SchemaDef";
          toolboxNames[4] = "C1DataView";
          toolboxNames[5] = "C1DataSet";
          toolboxNames[6] = "C1SchemaRef";
          break;
        case "C1.Data.Design.2.dll":
          toolboxNames[0] = "DBImportTablesCtrl";
          toolboxNames[1] = "XsdSchemaImportCtrl";
          toolboxNames[2] = "FinishDbImportCtrl";
          toolboxNames[3] = "ExpressImportCtrl";
          toolboxNames[4] = "ConversionWelcomeCtrl";
          toolboxNames[5] = "AdoNetImportCtrl";
          break;
        case "C1.Data.Express.2.dll":
          toolboxNames[0] = "C1ExpressView";
          toolboxNames[1] = "C1ExpressTable";
          toolboxNames[2] = "C1ExpressConnection";
          break;
        case "C1.Win.C1BarCode.2.dll":
          toolboxNames[0] = "C1BarCode";
          break;
        case "C1.Win.C1Chart3D.2.dll":
          toolboxNames[0] = "C1Chart3D";
          break;
        case "C1.Win.C1Chart.2.dll":
          toolboxNames[0] = "C1Chart";
          break;
        case "C1.Win.C1Command.2.dll":
          toolboxNames[0] = "C1ToolBar";
          toolboxNames[1] = "C1OutBar";
          toolboxNames[2] = "C1MainMenu";
          toolboxNames[3] = "C1DockingTab";
          toolboxNames[4] = "C1ContextMenu";
          toolboxNames[5] = "C1CommandDock";
          toolboxNames[6] = "C1NavBar";
          toolboxNames[7] = "C1TopicBar";
          break;
        case "C1.Win.C1FlexGrid.2.dll":
          toolboxNames[0] = "C1FlexGrid";
          break;
        case "C1.Win.C1FlexGrid.Classic.2.dll":
          toolboxNames[0] = "C1FlexGridClassic";
          break;
        case "C1.Win.C1List.2.dll":
          toolboxNames[0] = "C1List";
          toolboxNames[1] = "C1Combo";
          break;
        case "C1.Win.C1Input.2.dll":
          toolboxNames[0] = "C1TextBox";
          toolboxNames[1] = "C1DropDownControl";
          toolboxNames[2] = "C1DateEdit";
          toolboxNames[3] = "C1DbNavigator";
          toolboxNames[4] = "C1Label";
          toolboxNames[5] = "C1NumericEdit";
          toolboxNames[6] = "C1PictureBox";
          toolboxNames[7] = "C1Button";
          break;
        case "C1.Win.C1Preview.2.dll":
          toolboxNames[0] = "C1PreviewOutlineView";
          toolboxNames[1] = "C1PrintPreviewDialog";
          toolboxNames[2] = "C1PrintPreviewControl";
          toolboxNames[3] = "C1PreviewThumbnailView";
          toolboxNames[4] = "C1PreviewTextSearchPanel";
          toolboxNames[5] = "C1PreviewPane";
          break;
        case "C1.Win.C1PrintPreview.Classic.2.dll":
          toolboxNames[0] = "C1PrintPreview";
          break;
        case "C1.Win.C1Report.2.dll":
          toolboxNames[0] = "C1PreviewOutlineView";
          toolboxNames[1] = "C1PrintPreviewDialog";
          toolboxNames[2] = "C1PrintPreviewControl";
          toolboxNames[3] = "C1PreviewThumbnailView";
          toolboxNames[4] = "C1PreviewTextSearchPanel";
          toolboxNames[5] = "C1PreviewPane";
          toolboxNames[6] = "C1Report";
          break;
        case "C1.C1Report.2.dll":
          toolboxNames[0] = "C1Report";
          toolboxNames[1] = "C1PrintDocument";
          break;
        case "C1.Win.C1Sizer.2.dll":
          toolboxNames[0] = "C1Sizer";
          toolboxNames[1] = "C1SizerLight";
          break;
        case "C1.Win.C1Spell.2.dll":
          toolboxNames[0] = "C1Spell";
          break;
        case "C1.Win.C1Thesaurus.2.dll":
          toolboxNames[0] = "C1Thesaurus";
          break;
        case "C1.Win.C1TrueDBGrid.2.dll":
          toolboxNames[0] = "C1TrueDBDropdown";
          toolboxNames[1] = "C1TrueDBGrid";
          break;
        case "C1.Web.C1Command.Classic.2.dll":
          toolboxNames[0] = "C1WebMenu";
          toolboxNames[1] = "C1WebToolBar";
          toolboxNames[2] = "C1WebTopicBar";
          break;
        case "C1.Web.C1Flash.2.dll":
          toolboxNames[0] = "C1WebFlash";
          break;
        case "C1.Web.C1PayPal.2.dll":
          toolboxNames[0] = "C1AddToCart";
          toolboxNames[1] = "C1CartCheckout";
          toolboxNames[2] = "C1PurchaseItem";
          break;
        case "C1.Web.C1WebChart3D.2.dll":
          toolboxNames[0] = "C1WebChart3D";
          break;
        case "C1.Web.C1WebChart.2.dll":
          toolboxNames[0] = "C1WebChart";
          break;
        case "C1.Web.C1WebGrid.2.dll":
          toolboxNames[0] = "C1WebGrid";
          toolboxNames[1] = "AutoFormatSchemes";
          break;
        case "C1.Web.C1WebReport.2.dll":
          toolboxNames[0] = "C1WebReport";
          break;
        case "C1.Web.Command.2.dll":
          toolboxNames[0] = "C1WebMenu";
          toolboxNames[1] = "C1WebTabStrip";
          toolboxNames[2] = "C1WebToolBar";
          toolboxNames[3] = "C1WebTopicBar";
          toolboxNames[4] = "C1WebTreeView";
          break;
        case "C1.Web.Data.2.dll":
          toolboxNames[0] = "C1WebDataSet";
          toolboxNames[1] = "C1WebSchemaDef";
          break;
        case "C1.Web.Data.Express.2.dll":
          toolboxNames[0] = "C1WebExpressConnection";
          toolboxNames[1] = "C1WebExpressTable";
          break;
        case "C1.Win.C1SuperTooltip.2.dll":
          toolboxNames[0] = "C1SuperLabel";
          toolboxNames[1] = "C1SuperTooltip";
          break;
        case "C1.Web.C1Input.2.dll":
          toolboxNames[0] = "C1WebMaskEdit";
          toolboxNames[1] = "C1WebDateEdit";
          toolboxNames[2] = "C1WebNumericEdit";
          toolboxNames[3] = "C1WebPercentEdit";
          toolboxNames[4] = "C1WebCurrencyEdit";
          break;
        case "C1.Web.C1UpdateSplitter.2.dll":
          toolboxNames[0] = "C1UpdateSplitter";
          break;
        case "C1.Web.C1WebSplitter.2.dll":
          toolboxNames[0] = "C1WebSplitter";
          break;
        case "C1.Web.C1WebSplitter.3.dll":
          toolboxNames[0] = "C1WebSplitter";
          break;
        case "C1.Win.C1Ribbon.2.dll":
          toolboxNames[0] = "C1Ribbon";
          toolboxNames[1] = "C1StatusBar";
          break;
        case "C1.Win.C1ReportDesigner.2.dll":
          toolboxNames[0] = "C1ReportDesigner";
          break;
        case "C1.Win.C1Schedule.2.dll":
          toolboxNames[0] = "C1Schedule";
          toolboxNames[1] = "C1Calendar";
          break;
        case "C1.Web.Calendar.2.dll":
          toolboxNames[0] = "C1WebCalendar";
          break;
        case "C1.Web.C1WebDialog.2.dll":
          toolboxNames[0] = "C1WebDialog";
          break;
        case "C1.Web.C1WebDialog.3.dll":
          toolboxNames[0] = "C1WebDialog";
          break;
        case "C1.Web.C1Schedule.2.dll":
          toolboxNames[0] = "C1WebSchedule";
          break;
        case "C1.Win.C1DynamicHelp.2.dll":
          toolboxNames[0] = "C1DynamicHelp";
          break;
        case "C1.Win.C1InputPanel.2.dll":
          toolboxNames[0] = "C1InputPanel";
          break;
        case "C1.Win.C1SpellChecker.2.dll":
          toolboxNames[0] = "C1SpellChecker";
          break;
        case "C1.Web.Editor.2.dll":
          toolboxNames[0] = "C1WebEditor";
          break;
        case "C1.Web.Editor.3.dll":
          toolboxNames[0] = "C1WebEditor";
          break;
      }
      return toolboxNames;
    }

    /// <summary>
    /// Starts a new IDE instance, loads a scratch project, finds or creates the named tab and adds
    /// each argument from index 2 as a .NET component.
    /// </summary>
    private static void CreateTab(string name, string[] args)
    {
      // The ProgID is resolved to a type and instantiated, which gives an automation object for a
      // new IDE instance. The true argument allows a non-public constructor.
      Type t = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");
      EnvDTE.DTE dte = (EnvDTE.DTE)Activator.CreateInstance(t, true);
      // GetTempFileName creates an empty file on disk. Its random base name is reused as a
      // directory under the temp path, so the scratch project gets a unique folder, and both the
      // file and the folder are deleted at the end.
      string tempFile = System.IO.Path.GetTempFileName();
      string tempName = System.IO.Path.GetFileNameWithoutExtension(tempFile);
      string tempDir = System.IO.Path.GetTempPath() + tempName;
      EnvDTE90.Solution3 sol = dte.Solution as EnvDTE90.Solution3;
      String strProjectTemplate = sol.GetProjectTemplate("WindowsApplication.zip", "CSharp");
      // A throwaway C# Windows Forms project named dummyproj is created from the standard template
      // in that directory, so the IDE has an open solution while the toolbox is edited.
      sol.AddFromTemplate(strProjectTemplate, tempDir, "dummyproj", false);
      EnvDTE.Window w = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
      EnvDTE.ToolBox tb = w.Object as EnvDTE.ToolBox;
      EnvDTE.ToolBoxTab c1tab = null;
      int tabs = tb.ToolBoxTabs.Count;
      // The toolbox tab collection is indexed starting at 1, so the loop runs from 1 to Count
      // inclusive and stops at the first tab whose caption matches.
      for (int i = 1; i <= tabs; i++)
      {
        EnvDTE.ToolBoxTab tab = tb.ToolBoxTabs.Item(i);
        if (tab.Name == name)
        {
          c1tab = tab;
          break;
        }
      }
      if (c1tab == null)
      {
        // When no tab with this caption exists, one is added, so repeated installs reuse the same
        // tab instead of creating duplicates.
        c1tab = tb.ToolBoxTabs.Add(name);
      }
      c1tab.Activate();
      // Assembly paths start at index 2, after the mode and the suite flag.
      for(int i = 2;i<args.Length;i++)
      {
      	// Each path is added in .NET component format, with the assembly path as the item data and
      	// the tab caption as the item name.
      	c1tab.ToolBoxItems.Add(name, args[i], EnvDTE.vsToolBoxItemFormat.vsToolBoxItemFormatDotNETComponent);
      }
      // The scratch solution is closed without saving, and its files are removed.
      dte.Solution.Close(false);
      // The automation object is released explicitly so the IDE process is not held by a lingering
      // reference. GC.Collect in Main then finalizes any remaining wrappers.
      Marshal.ReleaseComObject(dte);
      System.IO.File.Delete(tempFile);
      System.IO.Directory.Delete(tempDir, true);
    }

    /// <summary>
    /// Mirrors CreateTab's setup but only removes things. When the tab is missing, nothing else
    /// happens. When it is found, the controls named for each assembly are removed, and the tab
    /// itself may be deleted.
    /// </summary>
    private static void DeleteTab(string name, string[] args)
    {
      Type t = Type.GetTypeFromProgID("VisualStudio.DTE.9.0");
      EnvDTE.DTE dte = (EnvDTE.DTE)Activator.CreateInstance(t, true);
      string tempFile = System.IO.Path.GetTempFileName();
      string tempName = System.IO.Path.GetFileNameWithoutExtension(tempFile);
      string tempDir = System.IO.Path.GetTempPath() + tempName;
      EnvDTE90.Solution3 sol = dte.Solution as EnvDTE90.Solution3;
      String strProjectTemplate = sol.GetProjectTemplate("WindowsApplication.zip", "CSharp");
      sol.AddFromTemplate(strProjectTemplate, tempDir, "dummyproj", false);
      EnvDTE.Window w = dte.Windows.Item(EnvDTE.Constants.vsWindowKindToolbox);
      EnvDTE.ToolBox tb = w.Object as EnvDTE.ToolBox;
      EnvDTE.ToolBoxTab c1tab = null;
      int tabs = tb.ToolBoxTabs.Count;
      for (int i = 1; i <= tabs; i++)
      {
        EnvDTE.ToolBoxTab tab = tb.ToolBoxTabs.Item(i);
        if (tab.Name == name)
        {
          c1tab = tab;
          break;
        }
      }
      if (c1tab != null)
      {
        c1tab.Activate();
        string[] toolboxNames;
        string assemblyName;
        int lastIndex = 0;
        for(int i=2;i<args.Length; i++)
        {
        	// This strips the directory from the path. For example, with "C:\lib\X.dll" the index
        	// of the last backslash plus one points at "X.dll". A path with no backslash gives -1
        	// + 1 = 0, so the whole string is used.
        	lastIndex = args[i].LastIndexOf("\\");
            lastIndex++;
            assemblyName = args[i].Substring(lastIndex);
	        toolboxNames = C1ToolboxNames(assemblyName);
	        // A failure for one assembly is caught here, so the loop continues with the next path
	        // and the cleanup that follows still runs.
	        try
	        {
	          for (int k = 0; k < toolboxNames.Length; ++k)
	          {
	            RemoveToolboxItem(c1tab, toolboxNames[k]);
	          }
	          // The tab is deleted once exactly one item remains after the removals. Because this
	          // check runs inside the loop, the tab can be deleted while later paths are still
	          // being processed.
	          if(c1tab.ToolBoxItems.Count == 1)
	          {
	            c1tab.Delete();
	          }
	        }
	        catch (Exception)
	        {
	        }
        }
        dte.Solution.Close(false);
        Marshal.ReleaseComObject(dte);
        System.IO.File.Delete(tempFile);
        System.IO.Directory.Delete(tempDir, true);
      }
    }

    /// <summary>
    /// Installs this instance as the COM message filter for the current thread. It must be paired
    /// with Revoke on the same thread.
    /// </summary>
    void Register()
    {
      IOleMessageFilter oldFilter;
      CoRegisterMessageFilter(this, out oldFilter);
    }

    /// <summary>
    /// Clears the thread's message filter by registering null.
    /// </summary>
    void Revoke()
    {
      IOleMessageFilter oldFilter;
      CoRegisterMessageFilter(null, out oldFilter);
    }

    // IOleMessageFilter functions.
    // Handle incoming thread requests.
    public int HandleInComingCall(int dwCallType, IntPtr hTaskCaller, int dwTickCount, IntPtr lpInterfaceInfo)
    {
      //Return the flag SERVERCALL_ISHANDLED.
      return 0;
    }

    // Thread call was rejected, so try again.
    public int RetryRejectedCall(IntPtr hTaskCallee, int dwTickCount, int dwRejectType)
    {
      // A reject type of 2 is a temporary "busy, retry later" rejection and is retried after 50
      // ms. Any other rejection type, such as an outright refusal, cancels the call, which then
      // fails in the caller.
      if (dwRejectType == 2)
      // flag = SERVERCALL_RETRYLATER.
      {
        // Retry the thread call immediately if return >=0 & 
        // <100.
        return 50;
      }
      // Too busy; cancel call.
      return -1;
    }

    /// <summary>
    /// COM calls this while an outgoing call to the IDE is waiting and window messages arrive on
    /// this thread.
    /// </summary>
    public int MessagePending(IntPtr hTaskCallee, int dwTickCount, int dwPendingType)
    {
      //Return the flag PENDINGMSG_WAITDEFPROCESS.
      return 2;
    }

  }
 
  /// <summary>
  /// Declares the standard COM message filter interface by its IID. The methods are laid out in the
  /// same order as the native vtable, which is why the order of members must not change.
  /// </summary>
  [ComImport(), Guid("00000016-0000-0000-C000-000000000046"), InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
  interface IOleMessageFilter
  {
    /// <summary>
    /// PreserveSig makes the int be returned as the raw COM result. The returns here are flags and
    /// retry delays, not errors, so they must not be turned into exceptions.
    /// </summary>
    [PreserveSig]
    int HandleInComingCall(

        int dwCallType,

        IntPtr hTaskCaller,

        int dwTickCount,

        IntPtr lpInterfaceInfo);

    [PreserveSig]
    int RetryRejectedCall(

        IntPtr hTaskCallee,

        int dwTickCount,

        int dwRejectType);

    [PreserveSig]
    int MessagePending(

        IntPtr hTaskCallee,

        int dwTickCount,

        int dwPendingType);

  }

}
