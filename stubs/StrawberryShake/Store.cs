// Stand-in for the StrawberryShake client runtime: entity and operation stores.

using System;
using System.Collections.Generic;
using System.Text.Json;

namespace StrawberryShake
{
    public readonly record struct EntityId(string Name, object Value);

    public interface IEntityIdSerializer
    {
        EntityId Parse(JsonElement obj);

        string Format(EntityId entityId);
    }

    public interface IEntityStoreSnapshot
    {
        ulong Version { get; }
    }

    public interface IEntityStoreUpdateSession
    {
        IEntityStoreSnapshot CurrentSnapshot { get; }
    }

    public interface IEntityStore
    {
        IEntityStoreSnapshot CurrentSnapshot { get; }

        void Update(Action<IEntityStoreUpdateSession> action);
    }

    /// <summary>
    /// Keeps the store version. Each update runs against a snapshot one version newer than the
    /// current one, which becomes current once the update has finished.
    /// </summary>
    public sealed class EntityStore : IEntityStore
    {
        private readonly object _sync = new();
        private IEntityStoreSnapshot _currentSnapshot = new Snapshot(0);

        public IEntityStoreSnapshot CurrentSnapshot => _currentSnapshot;

        public void Update(Action<IEntityStoreUpdateSession> action)
        {
            lock (_sync)
            {
                var session = new Session(new Snapshot(_currentSnapshot.Version + 1));
                action(session);
                _currentSnapshot = session.CurrentSnapshot;
            }
        }

        private sealed record Snapshot(ulong Version) : IEntityStoreSnapshot;

        private sealed record Session(IEntityStoreSnapshot CurrentSnapshot) : IEntityStoreUpdateSession;
    }

    /// <summary>
    /// The store for operation results. With NetworkOnly nothing is read back from it, so it
    /// only holds the entity store it was built over.
    /// </summary>
    public interface IOperationStore
    {
        IEntityStore EntityStore { get; }
    }

    public sealed class OperationStore : IOperationStore
    {
        public OperationStore(IEntityStore entityStore)
        {
            EntityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
        }

        public IEntityStore EntityStore { get; }
    }

    /// <summary>
    /// Gives access to the client's stores and its operation factories.
    /// </summary>
    public abstract class StoreAccessor
    {
        protected StoreAccessor(
            IOperationStore operationStore,
            IEntityStore entityStore,
            IEntityIdSerializer entityIdSerializer,
            IEnumerable<IOperationRequestFactory> requestFactories,
            IEnumerable<IOperationResultDataFactory> resultDataFactories)
        {
            OperationStore = operationStore ?? throw new ArgumentNullException(nameof(operationStore));
            EntityStore = entityStore ?? throw new ArgumentNullException(nameof(entityStore));
            EntityIdSerializer = entityIdSerializer ?? throw new ArgumentNullException(nameof(entityIdSerializer));
            RequestFactories = new List<IOperationRequestFactory>(requestFactories);
            ResultDataFactories = new List<IOperationResultDataFactory>(resultDataFactories);
        }

        public IOperationStore OperationStore { get; }

        public IEntityStore EntityStore { get; }

        public IEntityIdSerializer EntityIdSerializer { get; }

        public IReadOnlyList<IOperationRequestFactory> RequestFactories { get; }

        public IReadOnlyList<IOperationResultDataFactory> ResultDataFactories { get; }
    }
}
