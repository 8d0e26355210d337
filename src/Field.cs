/*
 * Declares three enumerations: the field's colour roles (each part paired with a shade), the tags
 * for move owners, and the Begin/Next/End stages of move events.
 */
namespace Kalaha {
    internal enum FieldColors {
        Background,
        Field, FieldShade, Bean, BeanShade,
        MoveDisplayPlayer, MoveDisplayPlayerShade,
        MoveDisplayComputer, MoveDisplayComputerShade,
        Proposal, ProposalShade,
        Text
    }

    public enum MoveTag {
        InTurn, Player, Computer, Proposal
    }

    public enum MoveEventKind {
        Begin, Next, End
    }

}
