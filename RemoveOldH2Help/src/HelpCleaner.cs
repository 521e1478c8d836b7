/*
 * Deletes help registration and help collection files from a directory given on the command line.
 * Main joins its arguments into one path and makes it the current directory. It deletes each .ini
 * file whose exact name checkFile accepts, then calls CleanUp on the same path. CleanUp walks five
 * help extensions in turn and deletes each file whose base name deleteOk does not exclude. Errors
 * while deleting in CleanUp are swallowed per file, while errors in Main's .ini pass propagate.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace _RemoveOldH2Help
{
	public class HelpCleaner
	{
		/// <summary>
		/// Returns true only for an exact, case-sensitive match with one of the listed names; any
		/// other name, including one that differs only in letter case, falls to default and returns
		/// false.
		/// </summary>
		public static bool checkFile(string s)
		{
			switch(s)
			{
                case "C1.Studio_H2Reg_cmd.ini":
				case "C1.Studio.2_H2Reg_cmd.ini":
				case "C1.C1Excel.2_H2Reg_cmd.ini":
				case "C1.C1Flash.2_H2Reg_cmd.ini":
				case "C1.C1Pdf.2_H2Reg_cmd.ini":
				case "C1.C1Zip.2_H2Reg_cmd.ini":
				case "C1.Data.2_H2Reg_cmd.ini":
				case "C1.Web.C1PayPal.2_H2Reg_cmd.ini":
				case "C1.Web.C1WebChart3D.2_H2Reg_cmd.ini":
				case "C1.Web.C1WebChart.2_H2Reg_cmd.ini":
				case "C1.Web.C1WebGrid.2_H2Reg_cmd.ini":
				case "C1.Web.C1WebReport.2_H2Reg_cmd.ini":
				case "C1.Web.C1WebSpell.2_H2Reg_cmd.ini":
				case "C1.Web.Command.2_H2Reg_cmd.ini":
				case "C1.Web.Data.2_H2Reg_cmd.ini":
				case "C1.Win.C1Chart3D.2_H2Reg_cmd.ini":
				case "C1.Win.C1Chart.2_H2Reg_cmd.ini":
				case "C1.Win.C1Report.2_H2Reg_cmd.ini":
				case "C1.C1DataExtender.2_H2Reg_cmd.ini":
				case "C1.Win.C1BarCode.2_H2Reg_cmd.ini":
				case "C1.Win.C1Command.2_H2Reg_cmd.ini":
				case "C1.Win.C1FlexGrid.2_H2Reg_cmd.ini":
				case "C1.Win.C1FlexGrid.Classic.2_H2Reg_cmd.ini":
				case "C1.Win.C1Input.2_H2Reg_cmd.ini":
				case "C1.Win.C1List.2_H2Reg_cmd.ini":
				case "C1.Win.C1Preview.2_H2Reg_cmd.ini":
				case "C1.Win.C1PrintPreview.2_H2Reg_cmd.ini":
				case "C1.Win.C1Sizer.2_H2Reg_cmd.ini":
				case "C1.Win.C1Spell.2_H2Reg_cmd.ini":
				case "C1.Win.C1TrueDBGrid.2_H2Reg_cmd.ini":
					return true;
				default:
					return false;
			}

		}
		/// <summary>
		/// Deletion here is opt-out: every file with one of the five extensions is removed unless
		/// deleteOk returns false for its name without the extension.
		/// </summary>
		public static void CleanUp(string dir)  //clean up help files on disk
		{
			//set curr dir to incoming directory.
			Directory.SetCurrentDirectory(dir);

			string [] files = Directory.GetFiles(dir,"*.HxA");
			string fName;
			foreach(string s in files)
			{
				fName   = Path.GetFileName(s);
				// Cutting the last four characters drops the dot and three-letter extension, so
				// "C1Studio.HxS" becomes "C1Studio", which deleteOk then matches exactly.
				fName	= fName.Substring(0,fName.Length-4); //strip of the extension
				// An exception from one file, such as a locked or read-only file, is discarded so
				// the remaining files in this and the later passes are still tried.
				try
				{
					if(deleteOk(fName))
					{
						if(File.Exists(s))
						{
							File.Delete(s);
						}
					}
				}
				catch{}
			}

			// Each extension gets its own copy of the same loop, so a change to one loop has to be
			// repeated in the other four to keep them in step.
			files = Directory.GetFiles(dir,"*.HxC");
			foreach(string s in files)
			{
				fName   = Path.GetFileName(s);
				fName	= fName.Substring(0,fName.Length-4); //strip of the extension
				try
				{
					if(deleteOk(fName))
					{
						if(File.Exists(s))
						{
							File.Delete(s);
						}
					}
				}
				catch{}
			}

			files = Directory.GetFiles(dir,"*.HxK");
			foreach(string s in files)
			{
				fName   = Path.GetFileName(s);
				fName	= fName.Substring(0,fName.Length-4); //strip of the extension
				try
				{
					if(deleteOk(fName))
					{
						if(File.Exists(s))
						{
							File.Delete(s);
						}
					}
				}
				catch{}
			}

			files = Directory.GetFiles(dir,"*.HxS");
			foreach(string s in files)
			{
				fName   = Path.GetFileName(s);
				fName	= fName.Substring(0,fName.Length-4); //strip of the extension
				try
				{
					if(deleteOk(fName))
					{
						if(File.Exists(s))
						{
							File.Delete(s);
						}
					}
				}
				catch{}
			}

			files = Directory.GetFiles(dir,"*.HxT");
			foreach(string s in files)
			{
				fName   = Path.GetFileName(s);
				fName	= fName.Substring(0,fName.Length-4); //strip of the extension
				try
				{
					if(deleteOk(fName))
					{
						if(File.Exists(s))
						{
							File.Delete(s);
						}
					}
				}
				catch{}
			}
		}


		/// <summary>
		/// The sense is the reverse of checkFile: listed names return false and are kept, and any
		/// other name returns true and is deleted. Adding a name here protects files with that base
		/// name under all five extensions.
		/// </summary>
		public static bool deleteOk(string fName)
		{
			switch(fName)
			{
				case "C1ASPStudio20":
				case "C1ASPStudio":
				case "C1StudioNET20":
				case "C1StudioNET1x":
				case "C1MobileStudio":
				case "C1MobileStudio20":
				case "C1ReportDesigner1x":
				case "C1ReportDesigner20":
				case "C1Studio":
				case "ALinkIndex":
				case "F1HelpIndex":
				case "NamedURLIndex":
				case "C1Studio_NamedUrlIndex":
				case "C1StudioNET20_NamedUrlIndex":
                case "C1Studio_A":
                case "C1Studio_F":
                case "C1Studio_K":
                case "C1StudioNET20_A":
                case "C1StudioNET20_F":
                case "C1StudioNET20_K":
                case "C1ASPStudio20_NamedUrlIndex":
                case "C1ASPStudio20_A":
                case "C1ASPStudio20_F":
                case "C1ASPStudio20_K":
                case "C1ASPStudio_NamedUrlIndex":
                case "C1ASPStudio_A":
                case "C1ASPStudio_F":
                case "C1ASPStudio_K":
                case "C1StudioNET1x_NamedUrlIndex":
                case "C1StudioNET1x_A":
                case "C1StudioNET1x_F":
                case "C1StudioNET1x_K":
                case "C1MobileStudio20_NamedUrlIndex":
                case "C1MobileStudio20_A":
                case "C1MobileStudio20_F":
                case "C1MobileStudio20_K":
                case "C1MobileStudio_NamedUrlIndex":
                case "C1MobileStudio_A":
                case "C1MobileStudio_F":
                case "C1MobileStudio_K":
                case "C1ReportDesigner20_NamedUrlIndex":
                case "C1ReportDesigner20_A":
                case "C1ReportDesigner20_F":
                case "C1ReportDesigner20_K":
                case "C1ReportDesigner1x_NamedUrlIndex":
                case "C1ReportDesigner1x_A":
                case "C1ReportDesigner1x_F":
                case "C1ReportDesigner1x_K":
                case "C1Report12x_F":
                case "C1Report12x_K":
				case "C1Studio2":
				case "C1Studio2_A":
				case "C1Studio2_F":
				case "C1Studio2_K":
				case "C1Studio2_NamedUrlIndex":
					return false;
				default:
					return true;
			}
		}

		[STAThread]
		public static int Main(string[] args)
		{
            Form f = new Form1();
			string cmdStr = String.Empty;
			foreach (string s in args)
			{
				// Arguments are joined with single spaces, so a path split into several arguments
				// is rebuilt; {"C:\Program", "Files\Help"} gives "C:\Program Files\Help". With no
				// arguments cmdStr stays empty and the following SetCurrentDirectory call throws.
				cmdStr = cmdStr + (cmdStr.Length > 0 ? " " : "") + s;
			}
			Directory.SetCurrentDirectory(cmdStr);
			//build a string array with all files with the .ini extension
			string [] files = Directory.GetFiles(cmdStr,"*.ini");
			//for every file
			string nextFile;
			foreach(string s in files)
			{
				nextFile = Path.GetFileName(s);
				if(checkFile(nextFile))
				{
					Console.WriteLine("should be uninstalling " + nextFile);
					// This delete is not inside a try, so a failure here ends the program before
					// CleanUp runs.
					File.Delete(s);
				}
			}
			//--Do cleanup stuff
			CleanUp(cmdStr);
			// Returns 0 no matter how many files were deleted; failures show up only as unhandled
			// exceptions.
			return 0;  //success!!!
		}
		
	}
}
