// Stand-in for the electronic-invoice library's sending contract (Kerberos.Services): sends a
// signed document to the tax service and returns its answer.
using System.Threading.Tasks;
using Kerberos.Exchanges;

namespace Kerberos.Services
{
    public interface IServicioSunatDocumentos
    {
        Task<EnviarDocumentoResponse> EnviarDocumento(EnviarDocumentoRequest request);
    }
}
