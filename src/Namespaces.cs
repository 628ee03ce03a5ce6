// Namespaces that the files import and take no type from: they only have to exist.
namespace EzCore.Attributes { }
namespace LanvoVio.Entities.EZSignOut { }
