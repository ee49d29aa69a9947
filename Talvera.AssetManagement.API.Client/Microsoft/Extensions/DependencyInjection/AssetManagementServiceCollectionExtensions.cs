/*
 * Registers the asset-management GraphQL client with Microsoft dependency injection, using two
 * containers: the host's collection and a private one that only the client uses.
 * AddAssetManagement puts a lazily built ClientServiceProvider singleton in the host collection.
 * Its factory calls ConfigureClient to fill the private collection with the stores, the HTTP
 * connection, the serializers, and a group of registrations for each of the thirteen operations.
 * AddAssetManagement then adds host singletons that forward the store accessor, every operation
 * class and the client facade to that inner provider. Nothing in the client container exists until
 * the host first resolves one of these services, and at that point the host provider is handed
 * down as parentServices.
 */
#nullable enable
#pragma warning disable
using System;
using System.Linq;
using System.Collections.Generic;
using StrawberryShake.Json;
using Talvera.AssetManagement.API.Client.State;
using Talvera.AssetManagement.API.Client;
using System.Net.Http;
using StrawberryShake;
using StrawberryShake.Serialization;
using StrawberryShake.Transport.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
namespace Microsoft.Extensions.DependencyInjection
{
    /// <summary>
    /// Sits in the Microsoft.Extensions.DependencyInjection namespace, so AddAssetManagement shows
    /// up on IServiceCollection wherever that namespace is imported, with no using needed for the
    /// client's own namespace.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("StrawberryShake", "13.8.1.0")]
    public static class AssetManagementServiceCollectionExtensions 
    {
        /// <summary>
        /// Registers the client and returns a builder for further setup. The same strategy is
        /// passed to every operation executor, so NetworkOnly, the default, applies to all queries
        /// and mutations unless another value is given here.
        /// </summary>
        public static IClientBuilder<AssetManagementStoreAccessor> AddAssetManagement(this IServiceCollection services, ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            // Keeps the client's own registrations in a private container, apart from the host's.
            // It is filled in only when the host first resolves ClientServiceProvider, so
            // registrations made through the returned ClientBuilder after this method returns
            // still end up in it.
            var clientServices = new ServiceCollection();
            
            // The factory returns ClientServiceProvider, and that type becomes the service key,
            // which is why every forward below asks for ClientServiceProvider rather than
            // IServiceProvider. The lambda captures clientServices by reference and strategy by
            // value, so the executors get the strategy given to this call.
            services.AddSingleton(sp =>
            {
                // Runs inside the host's singleton factory, so sp here is the host provider.
                // ConfigureClient uses it as parentServices to reach IHttpClientFactory and any
                // host-registered serializers. The body runs once per host provider, because the
                // outer registration is a singleton.
                ConfigureClient(sp, clientServices, strategy);
                // The inner provider is built once and handed to the host wrapped in
                // ClientServiceProvider. When the host provider is disposed, it disposes this
                // singleton and, through it, every disposable singleton in the client container.
                return new ClientServiceProvider(clientServices.BuildServiceProvider());
            });
            
            // The accessor must be built from the client container's stores, not fresh ones.
            // Otherwise the entity and operation caches it exposes would be different from those
            // the executors write into.
            services.AddSingleton(sp => new AssetManagementStoreAccessor(
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::StrawberryShake.IOperationStore>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::StrawberryShake.IEntityStore>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<global::StrawberryShake.IEntityIdSerializer>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEnumerable<IOperationRequestFactory>>(),
                sp.GetRequiredService<ClientServiceProvider>().GetRequiredService<IEnumerable<IOperationResultDataFactory>>()));
            
            // Each of these forwards to the inner container, so the host and the client internals
            // see the same singleton instance of every operation rather than two copies.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.AssignAssetToUserMutation>());

            // Whichever forwarded service the host resolves first causes the ClientServiceProvider
            // factory to run, so the whole inner container is built on demand by that first
            // request, not when AddAssetManagement is called.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.CreateAssetMutation>());

            // The host never constructs CreateUserMutation itself; its singleton slot just holds
            // the reference that the inner container built with the inner executor and store.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.CreateUserMutation>());

            // Only the concrete class is forwarded by this method. IDeactivateUserMutation,
            // registered in ConfigureClient, can be resolved only inside the client container.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.DeactivateUserMutation>());

            // Each forward calls GetRequiredService on the inner provider, so a type that
            // ConfigureClient does not register makes the host resolution throw instead of
            // returning null.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.DeleteAssetMutation>());

            // The erased-status mutation is a separate operation with its own executor, distinct
            // from the in-stock one below, although both change an asset's status.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.SetAssetStatusToErasedMutation>());

            // Resolving this from the host returns the same object that the client facade would
            // get from the inner container, because both lookups land on the same inner singleton.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStockMutation>());

            // Like every forward here, this lambda runs at most once per host provider, because
            // the host registration is a singleton and caches whatever the inner provider returns.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserMutation>());

            // UpdateAssetMutation is the last of the nine mutation forwards; the four query
            // forwards follow and work the same way.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.UpdateAssetMutation>());

            // Queries are forwarded just like mutations; the host gets the inner singleton, whose
            // executor was built with the same strategy value as every other executor.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusQuery>());

            // The same GetAssetsQuery instance serves every host consumer, so any state it holds
            // is shared across the application.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.GetAssetsQuery>());

            // Forwarded only as the concrete type, the same as GetAssetsForUserWithStatusQuery
            // above; the interface stays inside the client container.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.GetAssetsForUserQuery>());

            // GetUsersQuery is the thirteenth and last operation forward: nine mutations and four
            // queries, matching the thirteen operation groups in ConfigureClient.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.GetUsersQuery>());

            // AssetManagement and IAssetManagement are forwarded separately. Both resolve to the
            // one instance, because the inner container maps the interface onto the concrete
            // singleton.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.AssetManagement>());

            // Resolving IAssetManagement from the host still goes through the inner provider, so
            // it too triggers the inner container build if nothing has done so yet.
            services.AddSingleton(sp => sp
                .GetRequiredService<ClientServiceProvider>()
                .GetRequiredService<global::Talvera.AssetManagement.API.Client.IAssetManagement>());

            // The name passed here matches the named HttpClient requested in ConfigureClient. Both
            // must agree with the AddHttpClient call in the host, or requests go out on an
            // unconfigured client.
            return new ClientBuilder<AssetManagementStoreAccessor>("AssetManagement", services, clientServices);
        }
        
        /// <summary>
        /// Fills the private client container. Must only run from the ClientServiceProvider
        /// factory, because it depends on parentServices being the built host provider.
        /// </summary>
        private static IServiceCollection ConfigureClient(IServiceProvider parentServices, ServiceCollection services, ExecutionStrategy strategy = ExecutionStrategy.NetworkOnly)
        {
            // TryAdd leaves an earlier registration of the store in this container in place, so a
            // replacement store can be supplied before the provider is built. Most other
            // registrations below use AddSingleton and append instead.
            services.TryAddSingleton<global::StrawberryShake.IEntityStore, global::StrawberryShake.EntityStore>();
            // The operation store is built over the same IEntityStore singleton, so operation
            // results and entity updates share one cache.
            services.TryAddSingleton<global::StrawberryShake.IOperationStore>(sp => new global::StrawberryShake.OperationStore(
                sp.GetRequiredService<global::StrawberryShake.IEntityStore>()
                ));
            
            
            // The connection itself is a singleton, but it holds a delegate rather than an
            // HttpClient. The named client is then produced by IHttpClientFactory when the
            // delegate is invoked.
            services.AddSingleton<global::StrawberryShake.Transport.Http.IHttpConnection>(sp =>
            {
                // Resolved from the host, not this container, because IHttpClientFactory and the
                // named client's settings are registered on the host side. The host must have
                // called AddHttpClient, or this throws on first use of the connection.
                var clientFactory = parentServices.GetRequiredService<global::System.Net.Http.IHttpClientFactory>();
                
                // The delegate captures clientFactory from the host, not the HttpClient. Each time
                // HttpConnection invokes it, the factory hands out a client for the
                // "AssetManagement" name, so the singleton connection never keeps one HttpClient
                // for its whole life.
                return new global::StrawberryShake.Transport.Http.HttpConnection(() => clientFactory.CreateClient("AssetManagement"));
            
            });
            
            
               // Every serializer is registered under the same ISerializer key. They are not
               // looked up one by one; the whole set is later gathered as an IEnumerable by the
               // resolver.
               services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, StatussesSerializer>();
            // Built-in scalar serializers from the library follow the enum serializer. Each is
            // registered as a concrete type under the shared ISerializer key, so supporting
            // another scalar means one more line of this form.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.StringSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.BooleanSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ByteSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ShortSerializer>();
            // Integer widths have separate entries, so byte, short, int and long values each have
            // their own serializer in the set.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.IntSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.LongSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.FloatSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.DecimalSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.UrlSerializer>();
            // UUIDSerializer and IdSerializer sit side by side as separate entries; neither
            // replaces the other, because AddSingleton appends.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.UUIDSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.IdSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.DateTimeSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.DateSerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.ByteArraySerializer>();
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.TimeSpanSerializer>();
            // The last built-in entry. At this point the client collection holds 17 ISerializer
            // entries: the enum serializer plus sixteen from the library.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::StrawberryShake.Serialization.JsonSerializer>();
            
            // The input value formatters are also ISerializer entries, so the resolver can format
            // the mutation input objects along with the scalars.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.AssignAssetToUserInputInputValueFormatter>();

            // Registered as a concrete type under ISerializer, like the other formatters; a new
            // mutation input type needs its own line here to be in the set the resolver receives.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.CreateAssetInputInputValueFormatter>();

            // DeactivateUser's input formatter; its position among the formatters follows the
            // order of the mutation blocks below, apart from CreateUser, which has no formatter
            // line here.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.DeactivateUserInputInputValueFormatter>();

            // Every formatter is a singleton, so one instance of each is shared by all executions
            // that send this input type.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.DeleteAssetInputInputValueFormatter>();

            // The formatter's name says SetAssetToErased while the mutation is
            // SetAssetStatusToErased; the two are linked only through the resolver, not by name
            // here.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.SetAssetToErasedInputInputValueFormatter>();

            // The in-stock input formatter, paired in name with the SetAssetToErased one above.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.SetAssetToInStockInputInputValueFormatter>();

            // The seventh input formatter, for the input object of the unassign mutation.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserInputInputValueFormatter>();

            // The eighth and last formatter, bringing the client's own ISerializer count to 25 (1
            // enum, 16 built-in, 8 input formatters). If the host registers 2 serializers, the
            // resolver receives 27, with the host's 2 first.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializer, global::Talvera.AssetManagement.API.Client.UpdateAssetInputInputValueFormatter>();
            
            // Host-registered serializers come first in the sequence, followed by the client's
            // own. With Microsoft.Extensions.DependencyInjection an IEnumerable resolves to an
            // empty sequence when nothing is registered, so this does not fail if the host adds no
            // serializers.
            services.AddSingleton<global::StrawberryShake.Serialization.ISerializerResolver>(sp => new global::StrawberryShake.Serialization.SerializerResolver(
                parentServices.GetRequiredService<IEnumerable<global::StrawberryShake.Serialization.ISerializer>>().Concat(
                    sp.GetRequiredService<IEnumerable<global::StrawberryShake.Serialization.ISerializer>>())));
            
            // Each operation repeats the same group of registrations: result data factory, request
            // factory, result builder, executor, patcher, and the operation itself with its
            // interface alias.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>, global::Talvera.AssetManagement.API.Client.State.AssignAssetToUserResultFactory>();
            // The non-generic alias points at the typed singleton, so
            // IEnumerable<IOperationResultDataFactory>, which the store accessor consumes, holds
            // the same instance the typed factory serves.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>>());
            // The request factory is resolved through the operation's interface, so the accessor's
            // request factories are the very operation singletons registered below.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserMutation>());
            // Keyed on both JsonDocument and the result interface, the same pair of type arguments
            // as the OperationExecutor below; a builder registered for another payload type would
            // not be found by that executor's delegate.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>, global::Talvera.AssetManagement.API.Client.State.AssignAssetToUserBuilder>();
            // The result builder and patcher are passed as delegates and resolved only when the
            // executor asks for them. Only the connection and the operation store are resolved
            // when the executor is created.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IAssignAssetToUserResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // The patcher is appended again in every operation block. A single GetRequiredService
            // returns the last registration, and all of them are the same type, so the repeats
            // change nothing about which patcher the executors get.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            // The concrete operation is the singleton; the interface line below aliases it, so
            // both names give one instance.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.AssignAssetToUserMutation>();
            // The request-factory alias a few lines up resolves this interface before it appears
            // in the collection. That works because nothing is resolved until the inner provider
            // is built and asked, so the order of registration inside a block does not matter.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IAssignAssetToUserMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.AssignAssetToUserMutation>());

            // Starts the CreateAsset group. The typed result data factory must be registered as
            // the concrete State class, because the non-generic alias on the next line resolves
            // only this typed key.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ICreateAssetResult>, global::Talvera.AssetManagement.API.Client.State.CreateAssetResultFactory>();
            // A second IOperationResultDataFactory entry. After the last query block there are
            // thirteen, one per operation, in the order the blocks appear, and that is the
            // sequence the store accessor receives.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ICreateAssetResult>>());
            // A second IOperationRequestFactory entry. Like the data factories, these grow to
            // thirteen, and each one is the operation singleton itself, not a separate object.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.ICreateAssetMutation>());
            // The builder is registered as a singleton but reaches the executor only through the
            // delegate, so it is constructed on the first call that needs it rather than when the
            // executor is created.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ICreateAssetResult>, global::Talvera.AssetManagement.API.Client.State.CreateAssetBuilder>();
            // All thirteen executors are given the single IHttpConnection and IOperationStore
            // registered above, so every operation uses one connection object and writes to one
            // cache.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.ICreateAssetResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ICreateAssetResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ICreateAssetResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // The second JsonResultPatcher registration; after the last block there are thirteen,
            // one per operation group.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            // Constructed by the inner container, so every parameter its constructor declares must
            // be registered in this collection; host registrations are not visible here unless
            // reached through parentServices.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.CreateAssetMutation>();
            // The interface alias keeps ICreateAssetMutation and CreateAssetMutation as one
            // instance inside the client container.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.ICreateAssetMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.CreateAssetMutation>());

            // Starts the CreateUser group, which follows the same seven-part pattern as
            // CreateAsset.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ICreateUserResult>, global::Talvera.AssetManagement.API.Client.State.CreateUserResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ICreateUserResult>>());
            // The data factory and the request factory for CreateUser both end up in the store
            // accessor's collections, through the non-generic aliases on this line and the one
            // above.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.ICreateUserMutation>());
            // The result builder is the one piece that differs in behaviour between groups; the
            // executor wiring around it is identical apart from the result type.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ICreateUserResult>, global::Talvera.AssetManagement.API.Client.State.CreateUserBuilder>();
            // The executor singleton is created the first time something resolves the typed
            // IOperationExecutor, usually the operation class; the connection and store are
            // resolved at that moment.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.ICreateUserResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ICreateUserResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ICreateUserResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Appends another identical patcher registration; the executors' delegates resolve the
            // last one when they are called.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            // The concrete singleton comes after its executor in the collection, which is fine
            // because both are resolved lazily.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.CreateUserMutation>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.ICreateUserMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.CreateUserMutation>());

            // Starts the DeactivateUser group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>, global::Talvera.AssetManagement.API.Client.State.DeactivateUserResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>>());
            // Resolving the request factory for DeactivateUser creates the mutation singleton if
            // it does not exist yet, since the alias goes through IDeactivateUserMutation to the
            // concrete class.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IDeactivateUserMutation>());
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>, global::Talvera.AssetManagement.API.Client.State.DeactivateUserBuilder>();
            // strategy is the value given to AddAssetManagement and is fixed into each executor
            // when it is built; changing it later has no effect on executors that already exist.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IDeactivateUserResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // The patcher delegate in the executor above is not called when the executor is built,
            // so this registration can follow it in the collection.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.DeactivateUserMutation>();
            // Without this alias, code inside the client container asking for
            // IDeactivateUserMutation would fail, even though the concrete class is registered.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IDeactivateUserMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.DeactivateUserMutation>());

            // Starts the DeleteAsset group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>, global::Talvera.AssetManagement.API.Client.State.DeleteAssetResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>>());
            // The request factory for DeleteAsset is the mutation object itself, seen through its
            // interface.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IDeleteAssetMutation>());
            // Builds IDeleteAssetResult from the JsonDocument payload; it is resolved through the
            // delegate in the executor below.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>, global::Talvera.AssetManagement.API.Client.State.DeleteAssetBuilder>();
            // Every executor factory has this same shape: connection, builder delegate, patcher
            // delegate, operation store and strategy, in that order.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IDeleteAssetResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // One more identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.DeleteAssetMutation>();
            // The interface resolves to the concrete singleton registered on the previous line.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IDeleteAssetMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.DeleteAssetMutation>());

            // Starts the SetAssetStatusToErased group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>, global::Talvera.AssetManagement.API.Client.State.SetAssetStatusToErasedResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>>());
            // The request factory for the erased-status mutation; it goes through
            // ISetAssetStatusToErasedMutation to the concrete singleton below.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedMutation>());
            // The builder for the erased-status result; the in-stock group below has its own
            // separate builder.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>, global::Talvera.AssetManagement.API.Client.State.SetAssetStatusToErasedBuilder>();
            // Although both status mutations call the same endpoint over the same connection, each
            // has its own typed executor instance.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.SetAssetStatusToErasedMutation>();
            // The alias for the erased-status mutation interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToErasedMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.SetAssetStatusToErasedMutation>());

            // Starts the SetAssetStatusToInStock group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>, global::Talvera.AssetManagement.API.Client.State.SetAssetStatusToInStockResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>>());
            // The request factory alias for the in-stock mutation.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockMutation>());
            // The builder for the in-stock result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>, global::Talvera.AssetManagement.API.Client.State.SetAssetStatusToInStockBuilder>();
            // The executor for the in-stock mutation; its builder is resolved through the delegate
            // on first use.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStockMutation>();
            // The alias for the in-stock mutation interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.ISetAssetStatusToInStockMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.SetAssetStatusToInStockMutation>());

            // Starts the UnassignAssetFromUser group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>, global::Talvera.AssetManagement.API.Client.State.UnassignAssetFromUserResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>>());
            // The request factory alias for the unassign mutation.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserMutation>());
            // The builder for the unassign result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>, global::Talvera.AssetManagement.API.Client.State.UnassignAssetFromUserBuilder>();
            // The executor for the unassign mutation, wired like the others.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserMutation>();
            // The alias for the unassign mutation interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IUnassignAssetFromUserMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.UnassignAssetFromUserMutation>());

            // Starts the UpdateAsset group, the last of the nine mutations.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>, global::Talvera.AssetManagement.API.Client.State.UpdateAssetResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>>());
            // After this line the collection holds nine IOperationRequestFactory entries, one for
            // each mutation.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IUpdateAssetMutation>());
            // The builder for the update result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>, global::Talvera.AssetManagement.API.Client.State.UpdateAssetBuilder>();
            // The last mutation executor; the four query executors that follow use the same
            // connection and the same store.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IUpdateAssetResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.UpdateAssetMutation>();
            // The alias for the update mutation interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IUpdateAssetMutation>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.UpdateAssetMutation>());

            // Queries follow the same pattern as mutations. They share the one operation store, so
            // with a caching strategy their results come from the same cache the mutations update.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>, global::Talvera.AssetManagement.API.Client.State.GetAssetsForUserWithStatusResultFactory>();
            // The tenth non-generic data factory alias, the first of the four that belong to
            // queries.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>>());
            // Query request factories join the same IOperationRequestFactory set as the mutations,
            // so the store accessor sees queries and mutations together.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusQuery>());
            // The builder for the status-filtered assets query result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>, global::Talvera.AssetManagement.API.Client.State.GetAssetsForUserWithStatusBuilder>();
            // The executor for the status-filtered assets query. With
            // ExecutionStrategy.NetworkOnly, the default here, it still writes into the shared
            // store while taking its results from the network.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusQuery>();
            // The alias for the status-filtered assets query interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserWithStatusQuery>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.GetAssetsForUserWithStatusQuery>());

            // Starts the GetAssets group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>, global::Talvera.AssetManagement.API.Client.State.GetAssetsResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>>());
            // The request factory alias for GetAssets.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IGetAssetsQuery>());
            // The builder for the GetAssets result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsResult>, global::Talvera.AssetManagement.API.Client.State.GetAssetsBuilder>();
            // The executor for the GetAssets query, wired like all the others.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.GetAssetsQuery>();
            // The alias for the GetAssets query interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IGetAssetsQuery>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.GetAssetsQuery>());

            // Starts the GetAssetsForUser group.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>, global::Talvera.AssetManagement.API.Client.State.GetAssetsForUserResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>>());
            // The request factory alias for GetAssetsForUser.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserQuery>());
            // The builder for the GetAssetsForUser result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>, global::Talvera.AssetManagement.API.Client.State.GetAssetsForUserBuilder>();
            // The executor for the GetAssetsForUser query.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetAssetsForUserResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // Another identical patcher registration.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.GetAssetsForUserQuery>();
            // The alias for the GetAssetsForUser query interface.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IGetAssetsForUserQuery>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.GetAssetsForUserQuery>());

            // Starts the GetUsers group, the thirteenth and last operation block.
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetUsersResult>, global::Talvera.AssetManagement.API.Client.State.GetUsersResultFactory>();
            services.AddSingleton<global::StrawberryShake.IOperationResultDataFactory>(sp => sp.GetRequiredService<global::StrawberryShake.IOperationResultDataFactory<global::Talvera.AssetManagement.API.Client.IGetUsersResult>>());
            // The last request factory alias, bringing the IOperationRequestFactory set to
            // thirteen, the same count as the data factories.
            services.AddSingleton<global::StrawberryShake.IOperationRequestFactory>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.IGetUsersQuery>());
            // The builder for the GetUsers result.
            services.AddSingleton<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetUsersResult>, global::Talvera.AssetManagement.API.Client.State.GetUsersBuilder>();
            // The thirteenth executor; all of them share one connection, one operation store and
            // one strategy value.
            services.AddSingleton<global::StrawberryShake.IOperationExecutor<global::Talvera.AssetManagement.API.Client.IGetUsersResult>>(sp => new global::StrawberryShake.OperationExecutor<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetUsersResult>(
                
                    sp.GetRequiredService<global::StrawberryShake.Transport.Http.IHttpConnection>(),
                
                () => sp.GetRequiredService<global::StrawberryShake.IOperationResultBuilder<global::System.Text.Json.JsonDocument, global::Talvera.AssetManagement.API.Client.IGetUsersResult>>(),
                () => sp.GetRequiredService<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>>(),
                sp.GetRequiredService<global::StrawberryShake.IOperationStore>(),
                strategy));
            // The thirteenth and last JsonResultPatcher registration, matching the thirteen
            // executor groups.
            services.AddSingleton<global::StrawberryShake.IResultPatcher<global::System.Text.Json.JsonDocument>, global::StrawberryShake.Json.JsonResultPatcher>();
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.GetUsersQuery>();
            // The last operation alias, so all thirteen interfaces resolve to their concrete
            // singletons inside the client container.
            services.AddSingleton<global::Talvera.AssetManagement.API.Client.IGetUsersQuery>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.GetUsersQuery>());

               // Used by the result builders and the store accessor to turn entity ids to and from
               // their serialized form; there is exactly one registration.
               services.AddSingleton<global::StrawberryShake.IEntityIdSerializer, global::Talvera.AssetManagement.API.Client.State.AssetManagementEntityIdFactory>();
            
                // The client facade is a singleton in the inner container and is forwarded to the
                // host by AddAssetManagement.
                services.AddSingleton<global::Talvera.AssetManagement.API.Client.AssetManagement>();
                // Inside the client container the interface and the concrete class share one
                // instance; AddAssetManagement forwards both to the host from here.
                services.AddSingleton<global::Talvera.AssetManagement.API.Client.IAssetManagement>(sp => sp.GetRequiredService<global::Talvera.AssetManagement.API.Client.AssetManagement>());
                
            // The return value is not used by AddAssetManagement; the changes are made to the
            // collection passed in.
            return services;
        }

        /// <summary>
        /// A distinct type, so the host can hold the inner provider as its own singleton without
        /// registering a second IServiceProvider, which would clash with the host's own.
        /// </summary>
        private sealed class ClientServiceProvider(IServiceProvider services) : IDisposable, IServiceProvider
        {
            /// <summary>
            /// Forwards unchanged; returns null for types unknown to the client container, and it
            /// is GetRequiredService that turns that into an exception.
            /// </summary>
            public object? GetService(Type serviceType) => services.GetService(serviceType);

            /// <summary>
            /// Disposes the inner provider only if it is disposable; otherwise this does nothing.
            /// </summary>
            public void Dispose() => (services as IDisposable)?.Dispose();
        }
    }
}
