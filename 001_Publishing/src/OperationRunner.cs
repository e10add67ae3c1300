/*
 * Runs one import operation, chosen by OperationKind, inside a single transaction on the shared
 * clsConnection connection while a splash form is shown. The transaction is begun before the
 * importer runs, committed once it returns, and rolled back if any exception is caught, after the
 * error details are shown. The returned flag is true only on the commit path. A message filter,
 * once added to an application, sends F1 key presses to context help.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Reflection;
using System.Diagnostics;
using Syncfusion.Windows.Forms.Tools;

internal sealed class ClearMessageFilter : IMessageFilter
{

    public ClearMessageFilter() { }

    bool IMessageFilter.PreFilterMessage(ref Message m)
    {
        // 256 is the Windows key-down message code.
        int WM_KEYDOWN = 256;

        if (m.Msg == WM_KEYDOWN && (int)m.WParam == (int)Keys.F1)
        {
            HelpRouter.ShowContextHelp(Control.FromHandle(m.HWnd));
            // Returning true consumes the F1 press so the focused control never gets it; other
            // messages pass through.
            return true;
        }

        return false;
    }

}


public sealed class OperationRunner
{
    public OperationRunner() { }

    public static bool ExecuteOperation(string strDatabaseFile, OperationKind ProcessType, bool blnIncludeInactive)
    {

        // Begun outside the try, so a failure here reaches the caller with no rollback attempted.
        Publishing.clsConnection.SetTransaction(Publishing.clsConnection.GetConnection().BeginTransaction());

        bool processSucceeded;

        string StepName = String.Empty; 
        SplashScreen frmprogress = new SplashScreen("Loading Cons Data ...");
        try
        {
            frmprogress.Show(MainForm.mainInstance);

            switch (ProcessType)
            {
                case OperationKind.Publishing:
                    StepName = "Published Products"; 
                    DateTime StartTime = DateTime.Now;
                    PublishingImporter.ImportAll(strDatabaseFile);
                    TimeSpan CompleteTime = DateTime.Now - StartTime;
                    break;
                case OperationKind.CustomerQuoteRequest:
                    StepName = "Customer Quote Request";
                    PublishingImporter2.ImportDatabase(strDatabaseFile, blnIncludeInactive);
                    break;
                case OperationKind.MasterPriceList:
                    StepName = "Master Price List";
                    // The CSV input is first turned into a database file, and that new path is
                    // what gets imported.
                    strDatabaseFile = CsvDatabaseBuilder.CreateDatabaseFromCsv(strDatabaseFile);
                    PublishingImporter2.ImportDatabase(strDatabaseFile, blnIncludeInactive);
                    break;
                default:
                    // An unknown kind lands in the catch, so it rolls back and returns false.
                    throw new Exception();
            }


            processSucceeded = true;

            Publishing.clsConnection.CommitTransaction();
            UiHelper.ShowMessage("Conversion Process completed.");

        }
        catch (Exception ex)
        {
            processSucceeded = false;

            System.Reflection.Assembly assembly = System.Reflection.Assembly.GetExecutingAssembly();
            string location = assembly.Location;
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(location);

            // StepName is still empty if the splash form's Show call throws before the switch.
            string msg = "UnhandledException encountered while processing " + StepName + "." 
                + System.Environment.NewLine + System.Environment.NewLine + "Exception:  " + ex.Message + System.Environment.NewLine + System.Environment.NewLine +
                    "Source:  " + ex.Source + System.Environment.NewLine + System.Environment.NewLine + 
                    "StackTrace:  " + ex.StackTrace + System.Environment.NewLine + System.Environment.NewLine + 
                    "Build Number " + fvi.ProductVersion ;

            msg += System.Environment.NewLine + System.Environment.NewLine + "InnerException:  " +
                ex.InnerException + System.Environment.NewLine + System.Environment.NewLine + "TargetSite:  " + ex.TargetSite;
            UiHelper.ShowMessage(msg); 
            Publishing.clsConnection.RollbackTransaction();

        }
        finally
        {
            // Runs on both paths, so the splash form is released even after a rollback.
            frmprogress.Dispose();
        }

        return (processSucceeded);
    }


}
