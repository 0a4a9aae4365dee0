using System.Runtime.InteropServices;
using Stubs.Server;
using Xunit;

public class ServerTests
{
	// A class wrapper like the library's, for a CLSID that the server does not serve.
	[ComImport, Guid("AF461286-15F9-4EFF-B5CE-D3CCA87C3BEE")]
	class UnservedClass
	{
	}

	[Fact]
	public void AWrapperWhoseClassIsNotServedFailsWithCOMException()
	{
		Server.Register();
		var error = Assert.Throws<COMException>(() => new UnservedClass());
		Assert.Equal(unchecked((int)0x80040154), error.ErrorCode);
	}
}
