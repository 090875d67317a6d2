/*
 * Sets up the SimpleIoc container once, in the static constructor. It registers the view models,
 * the database context and each service interface with its implementation, and it exposes the view
 * models as properties for XAML binding. Without a key, SimpleIoc's GetInstance returns a cached
 * instance, so each property gives back the same object on every read. The view models'
 * constructor parameters are filled from the registered interfaces. Inside a visual designer,
 * sample history rows and a sample error report are put into those shared instances.
 */
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using CommonServiceLocator;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Ioc;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class ViewModelLocator
    {
        static ViewModelLocator()
        {
            // This has to run before any GetInstance call, since every property below resolves
            // through ServiceLocator.Current.
            ServiceLocator.SetLocatorProvider(() => SimpleIoc.Default);
            SimpleIoc.Default.Register<MainViewModel>();
            SimpleIoc.Default.Register<OptionsViewModel>();
            SimpleIoc.Default.Register<HistoryViewModel>();
            SimpleIoc.Default.Register<ErrorReportViewModel>();
            SimpleIoc.Default.Register<AppDbContext>();
            // Each interface taken by a view model constructor needs a registration here, or
            // resolving that view model fails.
            SimpleIoc.Default.Register<ISettingsService, SettingsService>();
            SimpleIoc.Default.Register<IDialogService, DialogService>();
            SimpleIoc.Default.Register<ICsvImporter, CsvImporter>();
            SimpleIoc.Default.Register<IMessageBoxService, MessageBoxService>();
            SimpleIoc.Default.Register<IXsdValidationService, XsdValidationService>();
            SimpleIoc.Default.Register<IMessageSerializer, MessageSerializer>();
            SimpleIoc.Default.Register<ICertificatePasswordValidator, CertificatePasswordValidator>();
            SimpleIoc.Default.Register<IFileHashCalculator, Md5Calculator>();
            SimpleIoc.Default.Register<IHistoryService, HistoryService>();

            // Runs after all registrations, because it resolves view models that depend on them.
            DesignTimeData();
        }

        private static void DesignTimeData()
        {
            // True only inside a visual designer, so at runtime no sample data is added.
            if (ViewModelBase.IsInDesignModeStatic)
            {
                // Taken from the container so the sample rows land in the same instance that the
                // History property hands to the designer.
                var vm = ServiceLocator.Current.GetInstance<HistoryViewModel>();
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "34543653543543", SourceFileName = "komunikat1.xml", PendingStatusVerification = true });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673548542", SourceFileName = "komunikat2.xml" });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673548541", SourceFileName = "komunikat3.xml" });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673548540", SourceFileName = "komunikat4.xml" });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673548340", SourceFileName = "komunikat5.xml", Status = "Poprawny" });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673448540", SourceFileName = "komunikat6.xml", Status = "Poprawny z ostrzeżeniami", HasErrorReport = true });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673428540", SourceFileName = "komunikat7.xml", Status = "Błędny", HasErrorReport = true });
                vm.SubmittedMessages.Add(new SubmittedMessage { Identifier = "54563673443540", SourceFileName = "komunikat8.xml", Status = "Brak autoryzacji" });

                var vmErrorReport = ServiceLocator.Current.GetInstance<ErrorReportViewModel>();
                vmErrorReport.MessageIdentifier = "1234567890";
                vmErrorReport.Errors.Add(new TransactionErrorViewModel()
                {
                    ErrorCode = "KM1",
                    ErrorDescription = "opis błędu",
                    IncorrectValue = "wartość błędna",
                    Status = "Błąd",
                    TransactionDateTime = "nie dotyczy",
                    TransactionOrdinalNumber = "nie dotyczy",
                    TransactionPosition = "nie dotyczy"
                });
            }
        }

        /// <summary>
        /// Each property resolves on read; with SimpleIoc's default caching, the same instance
        /// comes back every time.
        /// </summary>
        public MainViewModel Main => ServiceLocator.Current.GetInstance<MainViewModel>();
        public OptionsViewModel Options => ServiceLocator.Current.GetInstance<OptionsViewModel>();
        public HistoryViewModel History => ServiceLocator.Current.GetInstance<HistoryViewModel>();
        public ErrorReportViewModel ErrorReport => ServiceLocator.Current.GetInstance<ErrorReportViewModel>();

        public static void Cleanup()
        {
        }
    }
}
