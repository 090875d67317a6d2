/*
 * File and folder pickers for the GUI, each returning a DialogServiceResult with the chosen path.
 * Open dialogs use the WPF OpenFileDialog with a fixed filter string, while save and folder
 * dialogs use the Windows API Code Pack. Both open and save dialogs start in the working directory
 * from ISettingsService, which is read at each call.
 */
using LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces;
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Dialogs;
using System.IO;

namespace LANBENEX.ZSMOPLMsg.Gui.Services
{
    public class DialogService : IDialogService
    {
        private const string CsvFilter = "CSV (.csv)|*.csv";
        private const string XmlFilter = "XML (.xml)|*.xml";
        /// <summary>
        /// Filter strings pair a label with patterns separated by '|', and the first pair is
        /// selected initially, so the combined XML and CSV entry is the default.
        /// </summary>
        private const string XmlOrCsvFilter = "XML lub CSV|*.xml;*.csv|XML (.xml)|*.xml|CSV (.csv)|*.csv";
        private const string CertificateFilter = "Certyfikat|*.pfx;*.p12";

        private readonly ISettingsService settingsService;

        public DialogService(ISettingsService settingsService)
        {
            this.settingsService = settingsService;
        }

        public DialogServiceResult ChooseCertificateFile()
        {
            return ChooseFile(CertificateFilter);
        }

        public DialogServiceResult ChooseCsvFile()
        {
            return ChooseFile(CsvFilter);
        }

        public DialogServiceResult ChooseXmlFile()
        {
            return ChooseFile(XmlFilter);
        }

        public DialogServiceResult ChooseXmlOrCsvFile()
        {
            return ChooseFile(XmlOrCsvFilter);
        }

        /// <summary>
        /// Choose file path to save. User can select file from dialog
        /// or provide own filename in file path.
        /// </summary>
        public DialogServiceResult ChooseSaveFile(Extensions? extension = null)
        {
            var commonFileDialog = new CommonSaveFileDialog
            {
                AlwaysAppendDefaultExtension = true,
                InitialDirectory = settingsService.WorkingDirectory
            };

            if (extension.HasValue)
            {
                var filter = GetFilterFor(extension.Value);
                commonFileDialog.Filters.Add(filter);
                // The filter's extension collection is enumerated to take its first entry as the
                // default extension; for Xml that comes from the single *.xml pattern.
                var enumerator = filter.Extensions.GetEnumerator();
                enumerator.MoveNext();
                commonFileDialog.DefaultExtension = enumerator.Current;
            }

            CommonFileDialogResult dialogResult = commonFileDialog.ShowDialog();

            // FilePath is null unless the user confirmed, so callers can test either field.
            return new DialogServiceResult
            {
                Result = dialogResult == CommonFileDialogResult.Ok,
                FilePath = dialogResult == CommonFileDialogResult.Ok ? commonFileDialog.FileName : null
            };
        }

        public DialogServiceResult ChooseFolder()
        {
            // Unlike the other dialogs, the folder picker sets no initial directory;
            // EnsurePathExists makes the dialog require an existing folder.
            var commonFileDialog = new CommonOpenFileDialog
            {
                IsFolderPicker = true,
                EnsurePathExists = true
            };

            CommonFileDialogResult dialogResult = commonFileDialog.ShowDialog();
            return new DialogServiceResult
            {
                Result = dialogResult == CommonFileDialogResult.Ok,
                FilePath = dialogResult == CommonFileDialogResult.Ok ? commonFileDialog.FileName : null
            };
        }

        private DialogServiceResult ChooseFile(string filter)
        {
            var fileDialog = new OpenFileDialog
            {
                Filter = filter,
                InitialDirectory = settingsService.WorkingDirectory
            };

            bool? dialogResult = fileDialog.ShowDialog();
            // FilePath is copied whatever the outcome, unlike the Code Pack dialogs, which null it
            // on cancel, so Result must be checked first.
            return new DialogServiceResult
            {
                Result = dialogResult.Value,
                FilePath = fileDialog.FileName
            };
        }

        private CommonFileDialogFilter GetFilterFor(Extensions extension)
        {
            // Xml is the only supported value; any other value, such as an undefined cast, throws
            // InvalidDataException before the dialog opens.
            if (extension == Extensions.Xml)
            {
                return new CommonFileDialogFilter("XML", "*.xml");
            }

            throw new InvalidDataException($"{extension} is not supported");
        }

        public enum Extensions
        {
            Xml
        }
    }
}
