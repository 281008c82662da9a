// Namespaces that files import but that hold no type yet.
namespace EvveVex.Executive.Base {}
namespace EvveVex.Executive.BasicTypes {}
namespace EvveVex.Executive.Snmp {}
