// Namespaces that given files import and use nothing from (Usuario.cs, Comentarios_Cocina.cs …):
// each only has to exist.
namespace VELRIVEX.GlobalForms.Commun { internal static class Marcador { } }
namespace VELRIVEX.GlobalForms.Clases { internal static class Marcador { } }
namespace VELRIVEX.Servidores { internal static class Marcador { } }
