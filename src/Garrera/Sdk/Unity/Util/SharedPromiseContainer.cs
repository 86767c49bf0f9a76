/*
 * Promise container keyed by int, the native request ids used here.
 */
namespace Garrera.Sdk.Unity.Util
{
    class SharedPromiseContainer : TypeIndexedSharedPromiseContainer<int> { }
}
