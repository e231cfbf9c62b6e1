using SOLROTIA.Common.Solex;
using SolidWorks.Interop.sldworks;
using Xunit;

namespace Tests.Solex
{
	public class StorageTests : AttachedWithoutAddin
	{
		[Fact]
		public void SavingTheDocumentWritesItsStorageStore()
		{
			var asm = new AssemblyDoc("Baugruppe1");
			// The storage is bound before the document is active. Nothing is hooked until the host
			// activates it.
			new SxStorage(asm);
			_host.Add(asm);
			// Reloading writes nothing. The store only appears once the document is saved.
			asm.Reload();
			Assert.Empty(asm.Extension.Stores);
			asm.Save();
			Assert.True(asm.Extension.Stores.ContainsKey("test"));
		}

		[Fact]
		public void OnlyTheDocumentBecomingActiveHooksItsStorage()
		{
			var asm = new AssemblyDoc("Baugruppe1");
			new SxStorage(asm);
			// Activating a different document does not hook the bound assembly.
			_host.Add(new PartDoc("Teil1"));
			asm.Save();
			Assert.Empty(asm.Extension.Stores);
			_host.Add(asm);
			asm.Save();
			Assert.True(asm.Extension.Stores.ContainsKey("test"));
		}

		[Fact]
		public void ClosingTheDocumentDetachesItAndTheNextActiveOneIsTaken()
		{
			var first = new AssemblyDoc("Baugruppe1");
			var storage = new SxStorage(first);
			_host.Add(first);
			// Closing detaches the storage, so later saves of that document write no store.
			_host.CloseDoc("Baugruppe1");
			Assert.Null(storage.Document);
			first.Save();
			Assert.Empty(first.Extension.Stores);
			// The storage follows the next document that becomes active.
			var next = _host.Add(new AssemblyDoc("Baugruppe2"));
			Assert.Same(next, storage.Document);
			next.Save();
			Assert.True(next.Extension.Stores.ContainsKey("test"));
		}

		[Fact]
		public void WithoutADocumentNothingIsHooked()
		{
			// Created without a document, the storage never picks one up.
			var storage = new SxStorage();
			var asm = _host.Add(new AssemblyDoc("Baugruppe1"));
			Assert.Null(storage.Document);
			asm.Save();
			Assert.Empty(asm.Extension.Stores);
		}
	}
}
