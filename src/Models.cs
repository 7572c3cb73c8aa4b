/*
 * Plain data holders for a provider catalogue and a user's saved choice. A provider owns a list of
 * plans, each plan owns a list of models and names a default model, and a separate record captures
 * one chosen provider, plan, endpoint and credentials. The types hold only public fields, and
 * their constructors copy arguments in with no validation.
 */
using System.Collections.Generic;

namespace ChatGPTInstaller
{
    public class ProviderModelItem
    {
        public string Slug;
        public string DisplayName;
        public string Desc;
        public string Effort;
        public int Priority;

        public ProviderModelItem(string slug, string displayName, string desc, string effort, int priority)
        {
            Slug = slug; DisplayName = displayName; Desc = desc; Effort = effort; Priority = priority;
        }
    }

    public class ProviderPlanItem
    {
        public string PlanName;
        public string BaseUrlTemplate;
        public string DefaultModel;
        /// <summary>
        /// Starts as an empty list, which the constructor leaves untouched, so models are added
        /// afterwards without a null check.
        /// </summary>
        public List<ProviderModelItem> Models = new List<ProviderModelItem>();
        public bool RequiresWorkspace;
        public string UnsupportedReason;
        /// <summary>
        /// Defaults to true, and the constructor never sets it; UnsupportedReason stays null unless
        /// assigned separately.
        /// </summary>
        public bool IsSupported = true;

        public ProviderPlanItem(string name, string url, string defaultModel, bool requiresWorkspace = false)
        {
            PlanName = name; BaseUrlTemplate = url; DefaultModel = defaultModel; RequiresWorkspace = requiresWorkspace;
        }
    }

    public class ConfiguredProviderRecord
    {
        public string ProviderId;
        public string DisplayName;
        /// <summary>
        /// Stored alongside PlanName, and nothing here keeps the index and the name consistent.
        /// </summary>
        public int PlanIndex;
        public string PlanName;
        public string BaseUrl;
        public string ApiKey;
        public string Workspace;
        public string Region;
        public string DefaultModel;

        /// <summary>
        /// Leaves every string null and PlanIndex zero, so fields can be assigned one at a time.
        /// </summary>
        public ConfiguredProviderRecord() { }

        public ConfiguredProviderRecord(string id, string name, int planIdx, string planName, string url, string key, string ws, string reg, string defModel)
        {
            ProviderId = id; DisplayName = name; PlanIndex = planIdx; PlanName = planName;
            BaseUrl = url; ApiKey = key; Workspace = ws; Region = reg; DefaultModel = defModel;
        }
    }

    public class ProviderItem
    {
        public string ProviderId;
        public string DisplayName;
        /// <summary>
        /// Starts empty; the constructor sets only the id and the display name.
        /// </summary>
        public List<ProviderPlanItem> Plans = new List<ProviderPlanItem>();

        public ProviderItem(string id, string name) { ProviderId = id; DisplayName = name; }
    }
}
