namespace EvveVex.Executive
{
	using System.Collections.Generic;
	using System.Linq;

	/// <summary>
	/// Names monitors and monitor templates by id for display text, from the monitors and templates
	/// last handed in with <see cref="SetMonitors"/>.
	/// </summary>
	public static class MonitorExtensions
	{
		private static Dictionary<string, string> sTemplateCaptions = new Dictionary<string, string>();
		private static Dictionary<string, string> sMonitorNames = new Dictionary<string, string>();

		/// <summary>Replaces the known templates, by their TypeId, and monitors, by their Id.</summary>
		public static void SetMonitors(IEnumerable<MonitorTemplateData> templates, IEnumerable<MonitorData> monitors)
		{
			sTemplateCaptions = templates.ToDictionary(t => t.TypeId, t => t.Caption);
			sMonitorNames = monitors.ToDictionary(m => m.Id, m => m.Caption);
		}

		/// <summary>The caption of the template with this type id, or the id itself when it is not known.</summary>
		public static string GetTemplateCaptionFromId(string id)
		{
			return Lookup(sTemplateCaptions, id);
		}

		/// <summary>The caption of the monitor with this id, or the id itself when it is not known.</summary>
		public static string GetMonitorNameFromId(string id)
		{
			return Lookup(sMonitorNames, id);
		}

		private static string Lookup(Dictionary<string, string> captions, string id)
		{
			string caption;

			return id != null && captions.TryGetValue(id, out caption) ? caption : id;
		}
	}
}
