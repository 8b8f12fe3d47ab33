/*
 * Exposes the evaluation service through the base data service context: four queryable entity sets
 * and, for each entity type, a sync and an async operations interface.
 */
namespace ValvaTo.Select.Api.EvaluationConnect
{
    /// <summary>
    /// Provides all operations for the ODATA services of the valvato-select-backend-valvato-evaluation service.
    /// </summary>
    public interface IEvaluationConnectContext : IDssDataServiceContext
    {
        /// <summary>
        /// The operations properties below give get-by-id, next-page and other calls for these same
        /// types.
        /// </summary>
        IDssQueryable<BondPriceRecipe> BondPriceRecipes { get; }

        IDssQueryable<ChallengeAttachment> ChallengeAttachments { get; }

        IDssQueryable<Challenge> Challenges { get; }

        IDssQueryable<ChallengeHistoryItem> ChallengeHistoryItems { get; }

        IBondPriceRecipeOperations BondPriceRecipeOperations { get; }

        IBondPriceRecipeOperationsAsync BondPriceRecipeOperationsAsync { get; }

        IChallengeAttachmentOperations ChallengeAttachmentOperations { get; }

        IChallengeAttachmentOperationsAsync ChallengeAttachmentOperationsAsync { get; }

        /// <summary>
        /// Challenge operations add create, comment, attachment, export and report calls beyond get
        /// and paging.
        /// </summary>
        IChallengeOperations ChallengeOperations { get; }

        IChallengeOperationsAsync ChallengeOperationsAsync { get; }

        IChallengeHistoryItemOperations ChallengeHistoryItemOperations { get; }

        IChallengeHistoryItemOperationsAsync ChallengeHistoryItemOperationsAsync { get; }
    }
}
