/*
 * Creates a role assignment for an application and scope, turns a Windows account name into its
 * security identifier, and registers both with a security-model data service context. The result
 * object is built first and the identity is held in a local workflow variable, so the later steps
 * all read the same two instances. The identity is attached as an already existing entity, while
 * the role assignment is added as a new one. The assignment is then linked to the identity through
 * its Identities collection and to the matching role definition through RoleDefinition.
 */
using WellaNor.Repository;
using WellaNor.Repository.Activities;
using WellaNor.Repository.SecurityModel;
using System.Activities;
using System.Activities.Statements;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Security.Principal;

#pragma warning disable 1591

namespace WellaNor.Cit.Activities
{
    public sealed class AddUserToRoleAssignment : Activity<RoleAssignment>
    {
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        public AddUserToRoleAssignment()
        {
            // The implementation is a factory delegate that returns the activity tree.
            Implementation = () =>
            {
                // Scoped to the sequence, this variable carries the identity from its creation
                // step to the attach and link steps.
                Variable<Identity> identity = new Variable<Identity>();
                // Child activities run strictly in order, so each entity must be attached or added
                // before a link refers to it. If the account name cannot be mapped,
                // NTAccount.Translate throws IdentityNotMappedException and no later step runs. If
                // no role definition matches both the application name and the definition name,
                // First() throws InvalidOperationException.
                return new Sequence()
                {
                    Variables = { identity },
                    Activities = 
                    {
                        new Assign<RoleAssignment>()
                        {
                            // Result is assigned before anything else because the add and link
                            // steps read it back through Result.Get.
                            To = new OutArgument<RoleAssignment>(c => Result.Get(c)),
                            Value = new InArgument<RoleAssignment>(c => new RoleAssignment()
                            {
                                ApplicationName = ApplicationName.Get(c),
                                Name = RoleAssignmentName.Get(c),
                                ScopeName = ScopeName.Get(c),
                            })
                        },
                        new Assign<Identity>()
                        {
                            To = new OutArgument<Identity>(c => identity.Get(c)),
                            Value = new InArgument<Identity>(c => new Identity()
                            {
                                Sid = new NTAccount(UserName.Get(c)).Translate(typeof(SecurityIdentifier)).ToString(),
                            })
                        },
                        new AttachTo()
                        {
                            DataServiceContext = new InArgument<RepositoryServiceContext>(c => SecurityModelContext.Get(c)),
                            Instance = new InArgument<object>(c => identity.Get(c)),
                        },
                        new AddObject()
                        {
                            DataServiceContext = new InArgument<RepositoryServiceContext>(c => SecurityModelContext.Get(c)),
                            Instance = new InArgument<object>(c => Result.Get(c)),
                        },
                        new AddLink()
                        {
                            DataServiceContext = new InArgument<RepositoryServiceContext>(c => SecurityModelContext.Get(c)),
                            Source = new InArgument<object>(c => Result.Get(c)),
                            SourceProperty = "Identities",
                            Target = new InArgument<object>(c => identity.Get(c)),
                        },
                        new SetLink()
                        {
                            DataServiceContext = new InArgument<RepositoryServiceContext>(c => SecurityModelContext.Get(c)),
                            Source = new InArgument<object>(c => Result.Get(c)),
                            SourceProperty = "RoleDefinition",
                            Target = new InArgument<object>(c => SecurityModelContext.Get(c).RoleDefinitions.Where(r => r.ApplicationName == ApplicationName.Get(c) && r.Name == RoleDefinitionName.Get(c)).First()),
                        },
                    }
                };
            };
        }

        /// <summary>
        /// Like every argument below, this one is marked required, so the workflow fails validation
        /// when it is left unbound.
        /// </summary>
        [RequiredArgument]
        public InArgument<SecurityModelContext> SecurityModelContext
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> ApplicationName
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> ScopeName
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> UserName
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> RoleAssignmentName
        {
            get;
            set;
        }

        [RequiredArgument]
        public InArgument<string> RoleDefinitionName
        {
            get;
            set;
        }
    }
}

#pragma warning restore 1591
