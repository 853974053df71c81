// Stand-in for the ComponentContracts marker attribute, a component that is not part of this code.
namespace Siemens.Welrator.Lang.Infrastructure.ComponentContracts {
	public sealed class PublicUseAttribute : System.Attribute {
	}
}
