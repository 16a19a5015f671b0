/*
 * Runs TemplateWizard as a new-project run into the folder given by args[0] against a mocked
 * Project, then prints each active-configuration property the wizard looked up beside the first
 * argument passed to it.
 */
using System.Collections.Generic;
using EnvDTE;
using GalactineersMissionVSIX;
using Microsoft.VisualStudio.TemplateWizard;
using Moq;

class Program
{
    static void Main(string[] args)
    {
        // DefaultValue.Mock makes ConfigurationManager, ActiveConfiguration and Properties return
        // recording mocks instead of null.
        var project = new Mock<Project> { DefaultValue = DefaultValue.Mock }.Object;
        var wizard = new TemplateWizard();
        wizard.RunStarted(null, new Dictionary<string, string> { ["$destinationdirectory$"] = args[0] }, WizardRunKind.AsNewProject, null);
        wizard.ProjectFinishedGenerating(project);
        foreach (var invocation in Mock.Get(project.ConfigurationManager.ActiveConfiguration.Properties).Invocations)
            System.Console.WriteLine(invocation.Arguments[0] + " = " + Mock.Get((Property)invocation.ReturnValue).Invocations[0].Arguments[0]);
    }
}
