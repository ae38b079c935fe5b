/*
 * Names each kind of migration step: validation, create, drop or alter steps for tables, columns,
 * constraints, keys, indexes, views, procedures, functions and triggers, plus permissions, data
 * population, version saving and change tracking.
 */
namespace GarsaRa.Migration;

public enum MigrationStepKind
{
    Validation,
    CreateTable,
    DropTable,
    AddColumn,
    AlterColumn,
    DropColumn,
    CreateConstraint,
    DropConstraint,
    CreateForeignKey,
    DropForeignKey,
    CreateIndex,
    DropIndex,
    CreateOrAlterView,
    DropView,
    CreateOrAlterProcedure,
    DropProcedure,
    CreateOrAlterFunction,
    DropFunction,
    CreateOrAlterTrigger,
    DropTrigger,
    GrantPermissions,
    PopulateDatabase,
    SaveAppVersions,
    SaveSchemaVersion,
    DatabaseChangeTracking,
    TableChangeTracking
}
