/*
 * Builds a small provider catalogue in memory, prints it as an indented tree of plans and models,
 * then fills a configured-provider record from the first plan and prints that. The tree is printed
 * in the order of the Add calls, since plans and models are added to their lists after
 * construction.
 */
#:project ../src
using System;
using ChatGPTInstaller;

ProviderItem provider = new ProviderItem("acme", "Acme AI");
ProviderPlanItem personal = new ProviderPlanItem("Personal", "https://api.acme.test/v1", "acme-large");
personal.Models.Add(new ProviderModelItem("acme-large", "Acme Large", "Best answers", "high", 1));
personal.Models.Add(new ProviderModelItem("acme-small", "Acme Small", "Fast answers", "low", 2));
// The {workspace} placeholder in this URL goes with the true argument, which the loop reports as
// needing a workspace.
ProviderPlanItem team = new ProviderPlanItem("Team", "https://{workspace}.acme.test/v1", "acme-large", true);
team.Models.Add(personal.Models[0]);
team.IsSupported = false;
team.UnsupportedReason = "Team plans are not set up yet";
provider.Plans.Add(personal);
provider.Plans.Add(team);

Console.WriteLine(provider.DisplayName + " (" + provider.ProviderId + ")");
foreach (ProviderPlanItem plan in provider.Plans)
{
    Console.WriteLine("  plan " + plan.PlanName + " at " + plan.BaseUrlTemplate + ", default " + plan.DefaultModel
        + (plan.RequiresWorkspace ? ", needs a workspace" : "") + (plan.IsSupported ? "" : ", unsupported: " + plan.UnsupportedReason));
    foreach (ProviderModelItem model in plan.Models)
    {
        Console.WriteLine("    model " + model.Slug + " '" + model.DisplayName + "': " + model.Desc + ", effort " + model.Effort + ", priority " + model.Priority);
    }
}

// Plan index 0 is personal's position in provider.Plans; the workspace is null and the URL is
// passed straight from the template.
ConfiguredProviderRecord record = new ConfiguredProviderRecord(provider.ProviderId, provider.DisplayName, 0, personal.PlanName,
    personal.BaseUrlTemplate, "sk-example", null, "us", personal.DefaultModel);
Console.WriteLine("configured " + record.DisplayName + ": plan " + record.PlanIndex + " " + record.PlanName + " at " + record.BaseUrl
    + ", region " + record.Region + ", model " + record.DefaultModel);
