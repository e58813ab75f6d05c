namespace VELRIVEX.GlobalForms.Commun { class _Pendiente { } }
namespace VELRIVEX.GlobalForms.Clases { class _Pendiente { } }
namespace VELRIVEX.Servidores { class _Pendiente { } }
