/*
 * Holds one employee record that Facade passes to and from storage: GetEmployees returns these for
 * a company id, InsertUpdateEmployee takes one, and DeleteEmployee takes its Id.
 */
using System;

namespace EPFManagerLibrary
{
    public class Employee
    {
        public int Id { get; set; }
        public int CompanyId { get; set; }
        public string Name { get; set; }
        public string FatherOrHusbandName { get; set; }
        public string FatherOrHusbandFlag { get; set; }
        public int? Age { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public int GenderId { get; set; }
        public int MaritalStatusId { get; set; }
        public decimal Salary { get; set; }
        public string Code { get; set; }
        public DateTime EffectiveStartDate { get; set; }
        /// <summary>
        /// Nullable, unlike EffectiveStartDate, so an employee may have no end date.
        /// </summary>
        public DateTime? EffectiveEndDate { get; set; }
        public int? RelieveReasonId { get; set; }
        public bool IsPhysicallyDisabled { get; set; }


    }
}
