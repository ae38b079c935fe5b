/*
 * Describes one way to carry out a migration step. ApplyTo overwrites the step's risk and assigns
 * this same list object as the step's actions.
 */
using System.Collections.Generic;

namespace GarsaRa.Migration {
	public sealed class MigrationAlternative {
		public required string Title { get; set; }
		public required string Description { get; set; }
		public required MigrationRisk Risk { get; set; }
		public required List<MigrationAction> Actions { get; set; }

		public void ApplyTo(MigrationStep step) {
			step.Risk = Risk;
			step.Actions = Actions;
		}
	}
}
