// Stands in for Visual Studio's TemplateWizardInterface.
namespace Microsoft.VisualStudio.TemplateWizard
{
    public enum WizardRunKind { AsNewItem, AsNewProject, AsMultiProject }

    /// <summary>
    /// Declares no members, unlike the real IWizard.
    /// </summary>
    public interface IWizard { }
}
