/*
 * Backs the options window. When the window loads, OnLoaded copies the stored settings into
 * bindable properties, the user edits them or picks files through the dialog service, and
 * SaveSettings checks everything before writing it back. Nothing reaches the settings service
 * until the certificate file exists, its password is accepted and both endpoint strings are either
 * empty or absolute URIs. Only then are all values assigned, saved and the window closed. The
 * password is never bound; it is read from the view's password box at save time.
 */
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Windows;
using LANBENEX.ZSMOPLMsg.Gui.Utils;
using LANBENEX.ZSMOPLMsg.Gui.View;
using LANBENEX.ZSMOPLMsg.Gui.Services;
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.ViewModel.Interfaces;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;

namespace LANBENEX.ZSMOPLMsg.Gui.ViewModel
{
    public class OptionsViewModel : ViewModelBase, ILoadedLifecycle
    {
        private readonly IDialogService dialogService;
        private readonly IMessageBoxService messageBoxService;
        private readonly ISettingsService settingService;
        private readonly ICertificatePasswordValidator certificatePasswordValidator;

        private string _certificatePath;
        public string CertificatePath
        {
            get => _certificatePath;
            // MvvmLight's Set stores the value and raises PropertyChanged only when it differs
            // from the current one; the same pattern backs each editable property below.
            set => Set(() => CertificatePath, ref _certificatePath, value);
        }

        private string _webServiceEndpoint;
        public string WebServiceEndpoint
        {
            get => _webServiceEndpoint;
            set => Set(() => WebServiceEndpoint, ref _webServiceEndpoint, value);
        }

        private string _getStatusWebServiceEndpoint;
        public string GetStatusWebServiceEndpoint
        {
            get => _getStatusWebServiceEndpoint;
            set => Set(() => GetStatusWebServiceEndpoint, ref _getStatusWebServiceEndpoint, value);
        }

        private string _workingDirectory;
        public string WorkingDirectory
        {
            get => _workingDirectory;
            set => Set(() => WorkingDirectory, ref _workingDirectory, value);
        }

        private RelayCommand _chooseCertificateCommand;
        public RelayCommand ChooseCertificateCommand => _chooseCertificateCommand ?? (_chooseCertificateCommand = new RelayCommand(ChooseCertificateExecute));

        private RelayCommand _chooseWorkingDirectoryCommand;
        public RelayCommand ChooseWorkingDirectoryCommand => _chooseWorkingDirectoryCommand ?? (_chooseWorkingDirectoryCommand = new RelayCommand(ChooseWorkingDirectoryExecute));

        private RelayCommand<Window> _saveSettingsCommand;
        /// <summary>
        /// The command parameter is the window itself, because the password is read from its
        /// password box rather than from a property.
        /// </summary>
        public RelayCommand<Window> SaveSettingsCommand => _saveSettingsCommand ?? (_saveSettingsCommand = new RelayCommand<Window>(w => SaveSettings(w)));

        /// <summary>
        /// The list of system encodings is read once per view model and feeds the encoding
        /// selector.
        /// </summary>
        public EncodingInfo[] Encodings { get; } = Encoding.GetEncodings();

        private EncodingInfo _selectedEncoding;

        public EncodingInfo SelectedEncoding
        {
            get => _selectedEncoding;
            set => Set(() => SelectedEncoding, ref _selectedEncoding, value);
        }

        public OptionsViewModel(IDialogService dialogService, IMessageBoxService messageBoxService, 
            ISettingsService settingService, ICertificatePasswordValidator certificatePasswordValidator)
        {
            this.dialogService = dialogService;
            this.messageBoxService = messageBoxService;
            this.settingService = settingService;
            this.certificatePasswordValidator = certificatePasswordValidator;
        }

        private void LoadSettings()
        {
            CertificatePath = settingService.CertificatePath;
            WorkingDirectory = settingService.WorkingDirectory;
            // The null-conditional keeps a missing endpoint as null, which shows as an empty
            // field.
            WebServiceEndpoint = settingService.WebServiceEndpoint?.AbsoluteUri;
            GetStatusWebServiceEndpoint = settingService.ZsmoplGetStatusWebServiceEndpoint?.AbsoluteUri;

            // Picks the system encoding whose code page matches the stored one. First requires
            // such a match and throws when none exists. The object comes from a separate
            // GetEncodings call, not from the Encodings array.
            SelectedEncoding = Encoding.GetEncodings().First(e => e.CodePage == settingService.CsvEncodingCodePage);
        }

        private void ChooseCertificateExecute()
        {
            var openResult = dialogService.ChooseCertificateFile();

            if (openResult.Result)
                CertificatePath = openResult.FilePath;
        }

        private void ChooseWorkingDirectoryExecute()
        {
            var openResult = dialogService.ChooseFolder();

            if (openResult.Result)
                WorkingDirectory = openResult.FilePath;
        }

        private void SaveSettings(Window window)
        {
            // SecurePassword is taken from the OptionsView's password box, so the command
            // parameter has to be that view.
            var password = (window as OptionsView).CertificatePassword.SecurePassword;

            // Existence is checked first so the validator only tries the password against a file
            // that is there.
            if (!File.Exists(CertificatePath))
            {
                messageBoxService.ShowError("Plik certyfikatu nie istnieje.");
                return;
            }
            else if (!certificatePasswordValidator.IsValid(CertificatePath, password))
            {
                messageBoxService.ShowError("Certyfikat lub hasło jest nieprawidłowe.");
                return;
            }

            // Puste pole: adres domyślny (SettingsService).
            System.Uri webServiceEndpoint = null, getStatusWebServiceEndpoint = null;
            if ((!string.IsNullOrWhiteSpace(WebServiceEndpoint) && !System.Uri.TryCreate(WebServiceEndpoint, System.UriKind.Absolute, out webServiceEndpoint))
                || (!string.IsNullOrWhiteSpace(GetStatusWebServiceEndpoint) && !System.Uri.TryCreate(GetStatusWebServiceEndpoint, System.UriKind.Absolute, out getStatusWebServiceEndpoint)))
            {
                messageBoxService.ShowError("Adres usługi sieciowej jest nieprawidłowy.");
                return;
            }

            // All values are assigned together and persisted by a single Save call, and only then
            // does the window close.
            settingService.CertificatePath = CertificatePath;
            settingService.Password = password;
            settingService.WorkingDirectory = WorkingDirectory;
            settingService.WebServiceEndpoint = webServiceEndpoint;
            settingService.ZsmoplGetStatusWebServiceEndpoint = getStatusWebServiceEndpoint;
            // SelectedEncoding is expected to be set by now; LoadSettings sets it when the window
            // loads.
            settingService.CsvEncodingCodePage = SelectedEncoding.CodePage;
            settingService.Save();

            WindowHelper.CloseCurrentWindow(this);
        }

        /// <summary>
        /// Settings are reloaded every time the window loads, overwriting values left over from an
        /// earlier unsaved session. The work is synchronous, so a completed task is returned.
        /// </summary>
        public Task OnLoaded()
        {
            LoadSettings();
            return Task.CompletedTask;
        }
    }
}
