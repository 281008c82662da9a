/*
 * Round-trips data objects through DataContractSerializer, with Write and Read using UTF-8 bytes
 * in memory, and Plugin also through XmlSerializer. The tests check that subclasses sent as
 * Identifiable come back as their own types, and that sequence numbers and privilege flags
 * survive. They check that template defaults come from the XML when present and are missing
 * otherwise. They also check that a string-keyed usage dictionary survives both serializers.
 */
namespace EvveVex.Executive.Tests
{
	using System;
	using System.IO;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Xml.Linq;
	using System.Xml.Serialization;
	using Xunit;

	public class SerializationTests
	{
		private static string Write<T>(T value)
		{
			MemoryStream stream = new MemoryStream();
			// The serializer is built for the static type T, so subtypes inside the value travel
			// only if they are known types of T.
			new DataContractSerializer(typeof(T)).WriteObject(stream, value);
			return System.Text.Encoding.UTF8.GetString(stream.ToArray());
		}

		private static T Read<T>(string xml)
		{
			return (T) new DataContractSerializer(typeof(T)).ReadObject(new MemoryStream(System.Text.Encoding.UTF8.GetBytes(xml)));
		}

		[Fact]
		public void SubclassesFromSeveralFilesTravelWhereIdentifiableIsDeclared()
		{
			Identifiable[] sent =
			{
				new VirtualDiskData { Caption = "vd1" },
				new ThresholdMonitorData { WarningLevel = 80 },
				new ScriptActionData { FileName = "a.cmd" },
				new DailyTriggerData { DailyInterval = 2 },
				new VersionData { Id = "v1" }
			};

			Identifiable[] received = Read<Identifiable[]>(Write(sent));

			Assert.Equal(sent.Select(i => i.GetType()), received.Select(i => i.GetType()));
			Assert.Equal("vd1", received[0].Caption);
			Assert.Equal(80, ((ThresholdMonitorData) received[1]).WarningLevel);
			Assert.Equal("a.cmd", ((ScriptActionData) received[2]).FileName);
			Assert.Equal(2, ((DailyTriggerData) received[3]).DailyInterval);
			// Sequence numbers are read from the XML rather than drawn anew, so the received
			// objects keep the sender's numbers.
			Assert.Equal(sent.Select(i => i.SequenceNumber), received.Select(i => i.SequenceNumber));
		}

		[Fact]
		public void ATemplateKeepsItsSectorSizeAndOneReadWithoutItHoldsNone()
		{
			string xml = Write(new VirtualDiskTemplateData());

			Assert.Equal(512ul, Read<VirtualDiskTemplateData>(xml).SectorSize.Bytes);

			XDocument document = XDocument.Parse(xml);
			// With the elements removed nothing sets these fields, and DataContractSerializer does
			// not run the constructor, so they stay at null and 0.
			document.Root.Elements().Where(e => e.Name.LocalName == "SectorSize" || e.Name.LocalName == "StaleDataWeight").Remove();
			VirtualDiskTemplateData withoutDefaults = Read<VirtualDiskTemplateData>(document.ToString());

			Assert.Null(withoutDefaults.SectorSize);
			Assert.Equal(0u, withoutDefaults.StaleDataWeight);
		}

		[Fact]
		public void ARoleCarriesItsPrivilegeFlags()
		{
			RoleData role = Read<RoleData>(Write(new RoleData
			{
				Privileges = new PrivilegeSet { VirtualDisks = VirtualDiskPrivileges.Map | VirtualDiskPrivileges.Unmap, General = GeneralPrivileges.Read }
			}));

			Assert.Equal(VirtualDiskPrivileges.Map | VirtualDiskPrivileges.Unmap, role.Privileges.VirtualDisks);
			Assert.Equal(GeneralPrivileges.Read, role.Privileges.General);
			// A kind left unset in the sent role comes back as its enum default.
			Assert.Equal(default(UserPrivileges), role.Privileges.Users);
		}

		[Fact]
		public void APluginsUsageMapTravelsThroughBothSerializers()
		{
			Plugin sent = new Plugin { Version = "1.2" };
			sent.APIUsageData["GetUsers"] = new APIUsage { Count = 3, LastAccess = new DateTime(2026, 1, 2, 3, 4, 5, DateTimeKind.Utc) };
			sent.APIUsageData["Refresh"] = new APIUsage { Count = 1 };

			StringWriter xml = new StringWriter();
			new XmlSerializer(typeof(Plugin)).Serialize(xml, sent);

			// Both copies go through the same assertions, one from DataContractSerializer and one
			// from the XmlSerializer text.
			foreach (Plugin received in new[] { Read<Plugin>(Write(sent)), (Plugin) new XmlSerializer(typeof(Plugin)).Deserialize(new StringReader(xml.ToString())) })
			{
				Assert.Equal("1.2", received.Version);
				// Keys are sorted because the order of a dictionary read back is not guaranteed.
				Assert.Equal(new[] { "GetUsers", "Refresh" }, received.APIUsageData.Keys.OrderBy(k => k));
				Assert.Equal(3, received.APIUsageData["GetUsers"].Count);
				Assert.Equal(sent.APIUsageData["GetUsers"].LastAccess, received.APIUsageData["GetUsers"].LastAccess);
				Assert.Equal(1, received.APIUsageData["Refresh"].Count);
			}
		}
	}
}
