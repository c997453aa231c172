/*
 * MAC host states whose integer codes (1 activate, 2 suspend) select the host list or update in
 * the database.
 */
namespace PlataformaUispModel.Model
{
    public enum TipoEstadoMac
    {
        Activar = 1,
        Suspender = 2
    }
}
