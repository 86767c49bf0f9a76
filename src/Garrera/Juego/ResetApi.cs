/*
 * Client-side wrapper for remote calls that set a user's level and adjust hard currency, item
 * counts, lives and collaboration containers, each addressed by a core user id. Every method only
 * forwards to the inherited Invoke with a fixed remote method name and its arguments in order, and
 * returns a future that settles when the call completes; nothing is validated here. When obtained
 * through GarreraSdkUnity.GetRemoteApi, the instance is cached per type and its RpcInvoker is the
 * SDK's GarreraSdkRpc.
 */
using Garrera.Core.Future;
using Garrera.Sdk.Unity;

namespace Garrera.Juego
{
    public class ResetApi : JsonRpcApiBase
    {
        // Set level
        public Future<VoidResult> SetLevel(long coreUserId, int levelId)
        {
            // The string must match the server's method name exactly, and arguments travel by
            // position, so reordering the parameters here changes what the server receives.
            return Invoke<VoidResult>("ResetApi.setLevel",
                coreUserId,
                levelId
                );
        }

        // Currency
        // Add currency
        public Future<VoidResult> AddHardCurrency(long coreUserId, int amount, int paymentSourceId)
        {
            // Adding and removing take the same three arguments; the direction comes only from the
            // method name, and amount is passed unchanged.
            return Invoke<VoidResult>("ResetApi.addHardCurrency",
                coreUserId,
                amount,
                paymentSourceId
                );
        }

        // Remove currency
        public Future<VoidResult> RemoveHardCurrency(long coreUserId, int amount, int paymentSourceId)
        {
            return Invoke<VoidResult>("ResetApi.removeHardCurrency",
                coreUserId,
                amount,
                paymentSourceId
                );
        }

        // Manage items and lives
        // Add item count
        public Future<VoidResult> AddItemCount(long coreUserId, long itemTypeId, int amount)
        {
            return Invoke<VoidResult>("ResetApi.addItemCount",
                coreUserId,
                itemTypeId,
                amount
                );
        }

        // Remove item count
        public Future<VoidResult> RemoveItemCount(long coreUserId, long itemTypeId, int amount)
        {
            return Invoke<VoidResult>("ResetApi.removeItemCount",
                coreUserId,
                itemTypeId,
                amount
                );
        }

        // Reset item count from category
        public Future<VoidResult> ResetItemsFromItemCategory(long coreUserId, string itemCategoryName)
        {
            // Categories are addressed by name here, while the single-item methods above use a
            // numeric item type id.
            return Invoke<VoidResult>("ResetApi.resetItemsFromItemCategory",
                coreUserId,
                itemCategoryName
                );
        }

        // Add lives
        public Future<VoidResult> AddLives(long coreUserId, int amount)
        {
            return Invoke<VoidResult>("ResetApi.addLives",
                coreUserId,
                amount
                );
        }

        // Remove lives
        public Future<VoidResult> RemoveLives(long coreUserId, int amount)
        {
            return Invoke<VoidResult>("ResetApi.removeLives",
                coreUserId,
                amount
                );
        }

        // Fill collaboration container
        public Future<VoidResult> FillCollaborationContainer(long coreUserId, int collaborationContainerId)
        {
            return Invoke<VoidResult>("ResetApi.fillCollaborationContainer",
                coreUserId,
                collaborationContainerId
            );
        }

        // Reset collaboration container
        public Future<VoidResult> ResetCollaborationContainer(long coreUserId, int collaborationContainerId)
        {
            return Invoke<VoidResult>("ResetApi.resetCollaborationContainer",
                coreUserId,
                collaborationContainerId
            );
        }
    }
}
