/*
 * Holds per-user application settings through ApplicationSettingsBase. Each property reads and
 * writes the indexer under its own name. Default is a single synchronized instance that the whole
 * application shares. The string settings default to empty, and MigratedCsvToSqlite defaults to
 * false. Changed values are persisted only when Save is called on the instance.
 */
using System.Configuration;

namespace LANBENEX.ZSMOPLMsg.Gui.Properties
{
    public sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized marks this instance as synchronized and returns it, so the cast back to
        /// Settings succeeds.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CertificatePath
        {
            get => (string)this[nameof(CertificatePath)];
            set => this[nameof(CertificatePath)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Password
        {
            get => (string)this[nameof(Password)];
            set => this[nameof(Password)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WebServiceEndpoint
        {
            get => (string)this[nameof(WebServiceEndpoint)];
            set => this[nameof(WebServiceEndpoint)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string ZsmoplGetStatusWebServiceEndpoint
        {
            get => (string)this[nameof(ZsmoplGetStatusWebServiceEndpoint)];
            set => this[nameof(ZsmoplGetStatusWebServiceEndpoint)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string WorkingDirectory
        {
            get => (string)this[nameof(WorkingDirectory)];
            set => this[nameof(WorkingDirectory)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string CsvEncodingCodePage
        {
            get => (string)this[nameof(CsvEncodingCodePage)];
            set => this[nameof(CsvEncodingCodePage)] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("False")]
        public bool MigratedCsvToSqlite
        {
            get => (bool)this[nameof(MigratedCsvToSqlite)];
            set => this[nameof(MigratedCsvToSqlite)] = value;
        }
    }
}
