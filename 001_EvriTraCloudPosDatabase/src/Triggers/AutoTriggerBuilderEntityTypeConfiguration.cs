/*
 * Serves as a base Entity Framework Core entity configuration. After the subclass's own mapping,
 * it registers the database triggers known for the entity's table, so EF Core knows the table has
 * triggers. Trigger names come from a preloaded DbTriggerCache keyed by table name.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;
using Serilog;

namespace EvriTra.Cloud.Pos.Database.Triggers;

public abstract class AutoTriggerBuilderEntityTypeConfiguration<TEntity> : IEntityTypeConfiguration<TEntity> where TEntity : class
{
    private readonly ILogger _logger;
    private readonly DbTriggerCache _triggerCache;

    public abstract void ConfigureEntity(EntityTypeBuilder<TEntity> builder);

    protected AutoTriggerBuilderEntityTypeConfiguration(ILogger logger, DbTriggerCache triggerCache)
    {
        _logger = logger;
        _triggerCache = triggerCache;
    }

    public void Configure(EntityTypeBuilder<TEntity> builder)
    {
        // This runs first so the table name, possibly set by ToTable in the subclass, is final
        // before the lookup.
        ConfigureEntity(builder);

        var tableName = builder.Metadata.GetTableName();
        if (string.IsNullOrEmpty(tableName))
        {
            _logger.Error("Table name is null or empty for entity type {EntityType}", typeof(TEntity).Name);
            return;
        }

        // Tables with no cached triggers are left unchanged, so the cache must be loaded before
        // model building or no trigger is added.
        if (!_triggerCache.TryGetValue(tableName, out var value))
        {
            return;
        }
        var declaredTriggers = builder.Metadata.GetDeclaredTriggers().ToList();

        builder.ToTable(t =>
        {
            // Triggers the subclass already declared are skipped, compared case-insensitively, so
            // HasTrigger is not called twice for one name.
            foreach (var trigger in value.Triggers.Where(trigger => declaredTriggers.Any(o => o.ModelName.Equals(trigger, StringComparison.InvariantCultureIgnoreCase)) == false))
            {
                t.HasTrigger(trigger);
            }
        });
    }
}
