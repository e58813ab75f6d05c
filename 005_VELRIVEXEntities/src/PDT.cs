namespace VELRIVEX.Entities.PDT
{
}
