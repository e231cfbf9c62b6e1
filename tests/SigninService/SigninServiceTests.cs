using System;
using System.IO;
using System.Runtime.Serialization;
using SigninService;
using Xunit;

namespace Tests.SigninService
{
	public class SigninServiceTests
	{
		static ShowSceneBriefData RoundTrip(ShowSceneBriefData data)
		{
			var serializer = new DataContractSerializer(typeof(ShowSceneBriefData));
			using (var stream = new MemoryStream())
			{
				serializer.WriteObject(stream, data);
				stream.Position = 0;
				return (ShowSceneBriefData)serializer.ReadObject(stream);
			}
		}

		[Fact]
		public void SceneDataCrossesTheWire()
		{
			// A non-ASCII name checks that the text survives serialization unchanged.
			var back = RoundTrip(new ShowSceneBriefData { SceneID = 42, SceneName = "Bühne" });
			Assert.Equal(42, back.SceneID);
			Assert.Equal("Bühne", back.SceneName);
			// A name that was never set comes back as null, not as an empty string.
			Assert.Null(RoundTrip(new ShowSceneBriefData { SceneID = 1 }).SceneName);
		}

		[Fact]
		public void CallbackIsRefusedWithoutLicence()
		{
			// The LicenseException arrives wrapped in a TypeInitializationException, so the
			// refusal happens in the type's static initialization.
			var e = Assert.Throws<TypeInitializationException>(() => new SigninServiceCallback());
			Assert.IsType<System.ComponentModel.LicenseException>(e.InnerException);
		}
	}
}
