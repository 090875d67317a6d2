/*
 * Declares file and folder pickers that each return a DialogServiceResult. ChooseSaveFile takes an
 * optional Extensions value, imported statically from DialogService, which defaults to null.
 */
using LANBENEX.ZSMOPLMsg.Gui.Services.Results;
using static LANBENEX.ZSMOPLMsg.Gui.Services.DialogService;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Interfaces
{
    public interface IDialogService
    {
        DialogServiceResult ChooseXmlFile();
        DialogServiceResult ChooseCsvFile();
        DialogServiceResult ChooseXmlOrCsvFile();
        DialogServiceResult ChooseCertificateFile();
        DialogServiceResult ChooseSaveFile(Extensions? extension = null);
        DialogServiceResult ChooseFolder();
    }
}
