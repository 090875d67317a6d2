/*
 * Adds an ErrorConsequence text column to the ErrorEntry table through the supplied context when
 * RunMigration is called.
 */
using LANBENEX.ZSMOPLMsg.Gui.Entities;
using Microsoft.EntityFrameworkCore;

namespace LANBENEX.ZSMOPLMsg.Gui.Services.Migration;

public class DatabaseMigration
{
    private readonly AppDbContext context;
    public DatabaseMigration(AppDbContext context) { this.context = context; }

    public void RunMigration() { ErrorConsequenceMigration(); }

    /// <summary>
    /// The empty catch discards any exception from the ALTER, so RunMigration returns normally even
    /// when the statement fails.
    /// </summary>
    private void ErrorConsequenceMigration() { try { context.Database.ExecuteSqlCommand("ALTER TABLE ErrorEntry ADD Column ErrorConsequence TEXT;"); } catch { } }
}
