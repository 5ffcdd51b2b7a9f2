using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;

namespace Diag.Sfx {
	/// <summary>The version file on the update server: {"version": "1.2.3", "sha256": "..."}.</summary>
	[DataContract]
	public class DlVersion {
		[DataMember(Name = "version")]
		public string Version { get; set; }

		[DataMember(Name = "sha256")]
		public string Sha256 { get; set; }

		public static DlVersion Parse(Stream json) {
			return (DlVersion)new DataContractJsonSerializer(typeof(DlVersion)).ReadObject(json);
		}
	}
}
