using NUnit.Framework;
namespace DORDANOR.Tests { public class SmokeTests { [Test] public void Lang() { Assert.AreEqual("Add new", Program.GetLang("pw_AddNew")); } } }
