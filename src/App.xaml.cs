/*
 * Starts the application: configures logging, TLS and object mapping, prepares the SQLite database
 * and moves the older CSV history into it, then hooks window lifecycle events and shows the main
 * window. The database context exists only for these startup steps and is disposed before any
 * window opens. The Loaded and Unloaded handlers are registered for every Window and forward to
 * the window's view model when it implements the matching lifecycle interface.
 */
using System.Windows;
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Infrastructure;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Migration;
using LANBENEX.ZSMOPLMsg.Gui.View;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel.Interfaces;

namespace LANBENEX.ZSMOPLMsg.Gui
{
    public partial class App : Application
    {
        private ViewHandler viewHandler;

        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);

            NLogConfig.Configure();
            TlsSettings.Configure();
            AutoMapperConfig.Configure();

            using (var context = new AppDbContext())
            {
                // Order matters: the schema is created first, then the migration step runs, then
                // the CSV import writes through a HistoryService on this same context.
                context.Database.EnsureCreated();
                new DatabaseMigration(context).RunMigration();
                await new MigrateCsvHistory(new HistoryService(context)).Migrate();
            }

            EventManager.RegisterClassHandler(typeof(Window), FrameworkElement.LoadedEvent, new RoutedEventHandler(OnWindowLoaded));
            EventManager.RegisterClassHandler(typeof(Window), FrameworkElement.UnloadedEvent, new RoutedEventHandler(OnWindowUnloaded));

            var mainWindow = new MainWindow();
            viewHandler = new ViewHandler(mainWindow);
            MainWindow = mainWindow;
            mainWindow.Show();
        }

        private static async void OnWindowLoaded(object sender, RoutedEventArgs e)
        {
            // A window whose DataContext is null or lacks ILoadedLifecycle is ignored.
            if ((sender as Window)?.DataContext is ILoadedLifecycle viewModel)
            {
                await viewModel.OnLoaded();
            }
        }

        private static async void OnWindowUnloaded(object sender, RoutedEventArgs e)
        {
            if ((sender as Window)?.DataContext is IUnloadedLifecycle viewModel)
            {
                await viewModel.OnUnloaded();
            }
        }
    }
}
