/*
 * Sets up projects created from a Visual Studio template. RunStarted asks the user for the game
 * executable path through a dialog and saves the project's destination directory.
 * ProjectFinishedGenerating then sets the active configuration's debug start settings to launch
 * that executable with a mission argument. Visual Studio calls these two methods in that order, so
 * the fields carry state between them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using EnvDTE;
using Microsoft.VisualStudio.TemplateWizard;

namespace GalactineersMissionVSIX
{
    public class TemplateWizard : IWizard
    {
        private string _pathToGalactineers;
        private string _pathToProject;

        public void RunStarted(object automationObject, Dictionary<string, string> replacementsDictionary, WizardRunKind runKind, object[] customParams)
        {
            var steamPathDialog = new SteamPathDialog();
            // If the dialog is cancelled, both fields stay null, so the project is still created
            // but its debug settings are left unchanged.
            if (steamPathDialog.ShowDialog() != DialogResult.OK)
                return;
            _pathToGalactineers = steamPathDialog.PathToGalactineers;
            _pathToProject = replacementsDictionary["$destinationdirectory$"];
        }

        public void ProjectFinishedGenerating(Project project)
        {
            if (!string.IsNullOrWhiteSpace(_pathToGalactineers))
            {
                project.ConfigurationManager.ActiveConfiguration.Properties.Item("StartAction").Value = 1;
                project.ConfigurationManager.ActiveConfiguration.Properties.Item("StartProgram").Value = _pathToGalactineers;
                // The quotes keep a path with spaces as one argument, so C:\My Missions\M1 becomes
                // -mission "C:\My Missions\M1".
                project.ConfigurationManager.ActiveConfiguration.Properties.Item("StartArguments").Value = "-mission \"" + _pathToProject + "\"";
            }
        }

        public void ProjectItemFinishedGenerating(ProjectItem projectItem)
        {

        }

        public bool ShouldAddProjectItem(string filePath)
        {
            // Every file in the template is added to the project.
            return true;
        }

        public void BeforeOpeningFile(ProjectItem projectItem)
        {

        }

        public void RunFinished()
        {

        }
    }
}
