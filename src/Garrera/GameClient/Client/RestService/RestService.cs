// Builder.ShutupnAndMyling.cs imports this namespace; nothing in the project declares a type in it.
namespace Garrera.GameClient.Client.RestService
{
}
