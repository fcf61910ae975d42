/*
 * A PlanableTask with its own project id, header flag, responsible employees, child projects and
 * tasks, financial status, employees and time categories. Many base references are re-declared
 * with new, which hides them. Code holding a Project reference sees the new property, code holding
 * a PlanableTask reference sees the base one, and the two store separate values.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations.Schema;
using Microsoft.EntityFrameworkCore;

namespace ValneLio.Cloud.Api.ElranexManagement
{
    public class Project : PlanableTask
    {
        public string ProjectId { get; set; }

        public bool IsHeaderProject { get; set; }

        /// <summary>
        /// Hides PlanableTask.Customer in the same way, though without the new keyword.
        /// </summary>
        public Customer Customer { get; set; }

        public Guid? ResponsibleId { get; set; }

        /// <summary>
        /// Browsable(false) keeps Responsible out of property grids and other designers that read
        /// this attribute.
        /// </summary>
        [Browsable(false)]
        public Employee Responsible { get; set; }

        public Guid? SalesResponsibleId { get; set; }
        public Employee SalesResponsible { get; set; }

        public Guid? ImplementationResponsibleId { get; set; }
        public Employee ImplementationResponsible { get; set; }

        public List<Project> Projects { get; set; }

        public List<ProjectTask> ProjectTasks { get; set; }

        public FinancialStatus FinancialStatus { get; set; }

        public List<Employee> Employees { get; set; }

        public List<TimeCategory> TimeCategories { get; set; }

        public new PlanableTask Parent { get; set; }

        public new ProjectLocation Location { get; set; }

        public new Currency Currency { get; set; }

        public new TaskType TaskType { get; set; }

        public new List<PlanableTask> AllTasks { get; set; }

        public new List<Beacon> Beacons { get; set; }

        public new List<ServiceObject> ServiceObjects { get; set; }

        public new SchemaType SchemaType { get; set; }

        public new List<SchemaInstance> SchemaInstances { get; set; }
    }
}
