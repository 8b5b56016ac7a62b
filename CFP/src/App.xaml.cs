/*
 * Starts the application by creating the main window and a separate thread. While the window's
 * softwareRunning flag stays true, that thread calls UpdateMonitor, then WaitExecution, then
 * sleeps 5 ms. The thread is started before the window is shown.
 */
using System.Windows;
using System.Windows.Forms;
using FenlaTo.ErrorProvider;
using System.Threading;

namespace CFP
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : System.Windows.Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            try
            {
                MainWindow mw = new MainWindow();
                Thread backgroundGuiUpdate = new Thread(()=>
                    {
                        while (mw.softwareRunning)
                        {
                            mw.UpdateMonitor();
                            mw.WaitExecution();
                            // The short pause stops the loop from spinning without a break between
                            // update cycles.
                            Thread.Sleep(5);
                        }
                    });
                backgroundGuiUpdate.Start();
                mw.Show();
                     
            }
            catch (System.Exception ex)
            {
                // no window to run in: report the error and end the application
                System.Windows.MessageBox.Show(ex.ToString(), "CFP Host");
                Shutdown();
            }
            
        }

        private void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            e.Handled = true;
        }



    }
}
