/*
 * The same promise container, keyed by long instead of int.
 */
namespace Garrera.Sdk.Unity.Util
{
    class SharedPromiseContainerLong : TypeIndexedSharedPromiseContainer<long> { }
}
