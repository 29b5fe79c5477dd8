/*
 * A concrete record that adds nothing to RuntimeContext, so that a context can be created.
 */
namespace DorbeVex.Configurations;

public record RuntimeDorbeVexContext : RuntimeContext;
