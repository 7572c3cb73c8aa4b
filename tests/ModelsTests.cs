/*
 * Unit tests check that the catalogue and record types hold exactly what they are given. The first
 * builds a plan, checks its starting state, changes it and reads everything back through the
 * provider; the second checks a record built with all nine values and one built with none.
 */
using ChatGPTInstaller;
using Xunit;

public class ModelsTests
{
    [Fact]
    public void CatalogueKeepsPlansAndModels()
    {
        ProviderItem provider = new ProviderItem("p", "Provider");
        ProviderPlanItem plan = new ProviderPlanItem("Team", "https://{ws}", "m1", true);
        // A new plan starts with no models, marked supported, with no reason set.
        Assert.Empty(plan.Models);
        Assert.True(plan.IsSupported);
        Assert.Null(plan.UnsupportedReason);
        plan.Models.Add(new ProviderModelItem("m1", "Model", "desc", "high", 2));
        plan.IsSupported = false;
        plan.UnsupportedReason = "why";
        provider.Plans.Add(plan);

        Assert.Equal(new[] { "p", "Provider" }, new[] { provider.ProviderId, provider.DisplayName });
        ProviderPlanItem p = Assert.Single(provider.Plans);
        // Packing the fields into object arrays lets one assertion compare them all, with the
        // booleans and the int boxed.
        Assert.Equal(new object[] { "Team", "https://{ws}", "m1", true, false, "why" },
            new object[] { p.PlanName, p.BaseUrlTemplate, p.DefaultModel, p.RequiresWorkspace, p.IsSupported, p.UnsupportedReason });
        ProviderModelItem m = Assert.Single(p.Models);
        Assert.Equal(new object[] { "m1", "Model", "desc", "high", 2 },
            new object[] { m.Slug, m.DisplayName, m.Desc, m.Effort, m.Priority });
    }

    [Fact]
    public void RecordKeepsWhatWasConfigured()
    {
        ConfiguredProviderRecord r = new ConfiguredProviderRecord("id", "name", 5, "plan", "url", "key", "ws", "reg", "model");
        Assert.Equal(new object[] { "id", "name", 5, "plan", "url", "key", "ws", "reg", "model" },
            new object[] { r.ProviderId, r.DisplayName, r.PlanIndex, r.PlanName, r.BaseUrl, r.ApiKey, r.Workspace, r.Region, r.DefaultModel });

        // The parameterless constructor leaves every string null and the plan index zero.
        r = new ConfiguredProviderRecord();
        Assert.Equal(new object[] { null, null, 0, null, null, null, null, null, null },
            new object[] { r.ProviderId, r.DisplayName, r.PlanIndex, r.PlanName, r.BaseUrl, r.ApiKey, r.Workspace, r.Region, r.DefaultModel });
    }
}
