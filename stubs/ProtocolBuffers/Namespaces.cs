// Stand-in for protobuf-csharp-port namespaces that message files import but use nothing from: one empty marker each, so the imports resolve.
namespace Google.ProtocolBuffers.Descriptors { internal static class NamespaceMarker { } }
namespace Google.ProtocolBuffers.DescriptorProtos { internal static class NamespaceMarker { } }
namespace Google.ProtocolBuffers.FieldAccess { internal static class NamespaceMarker { } }
namespace Google.ProtocolBuffers.Internal { internal static class NamespaceMarker { } }
