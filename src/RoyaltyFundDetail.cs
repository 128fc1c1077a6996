/*
 * Holds one royalty fund detail record as plain settable properties with no logic: the author,
 * coefficient, total amount, and royalty type, standard royalty type and department group, each
 * stored as an id beside a name, plus paid state and text.
 */
using System;
using SERP.Framework.Entities;
using SERP.Framework.Entities.Interfaces;
using SERP.Portal.Common;

namespace SERP.RoyaltyFundsMng.Entities
{
    public class RoyaltyFundDetail : BaseEntity, IDescriptionEntity
    {
        public Guid Id { get; set; }

        public Author Author { get; set; }

        public double RoyaltyCoefficient { get; set; }

        public double TotalAmount { get; set; }

        /// <summary>
        /// Nothing in this class keeps a name in step with its id, so each pair must be set
        /// together.
        /// </summary>
        public Guid RoyaltyTypeId { get; set; }

        public string RoyaltyTypeName { get; set; }

        public Guid StandardRoyaltyTypeId { get; set; }

        public string StandardRoyaltyTypeName { get; set; }

        public Guid DepartmentGroupId { get; set; }

        public string DepartmentGroupName { get; set; }

        public bool IsPaid { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// Nullable, so unlike IsPaid it can also stay unset.
        /// </summary>
        public bool? IsAgain { get; set; }

        public string Ref { get; set; }

    }

}
