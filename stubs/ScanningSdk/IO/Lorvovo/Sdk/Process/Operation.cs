// Stand-in for the scanning SDK's IO.Lorvovo.Sdk.Process.Operation (no part holds it): an operation the image processor applies.
namespace IO.Lorvovo.Sdk.Process
{
	public abstract partial class Operation
	{
	}
}
