// Stand-in for the strange (IoC) and ootii (messaging) libraries: src/ only has `using` lines for these namespaces.
namespace strange.extensions.mediation.impl
{
	internal class NamespaceMarker { }
}

namespace com.ootii.Messages
{
	internal class NamespaceMarker { }
}
