namespace VELRIVEX.Entities.Dominio
{
}
