/*
 * Callback signature that receives a DataStoreFactory.UDEChangeEventArgs and returns nothing.
 */
namespace Galvinia.Common.DomainObjects.DataStores
{
    public delegate void UDEChangeCallback(DataStoreFactory.UDEChangeEventArgs args);
}
