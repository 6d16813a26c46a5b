/*
 * Serializable base summary that carries an entity's name, key, owning user, revision and hash;
 * subclasses specialize it by overriding EntityType.
 */
using System;
using System.Runtime.Serialization;
using Galvinia.Common.Base.Metadata.MetadataItems;

namespace Galvinia.Collaboration.Common.Data
{
    /// <summary>
    /// The KnownType entry lets the data contract serializer handle the interface-typed
    /// OwnerUserInformation as UserInformation.
    /// </summary>
    [DataContract]
    [KnownType(typeof(UserInformation))]
    public class EntityCollaborationSummary
    {
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public Guid ID { get; set; }
        [DataMember]
        public IUserInformation OwnerUserInformation { get; set; }
        [DataMember]
        public Guid RevisionID { get; set; }
        [DataMember]
        public DateTime RevisionDate { get; set; }
        [DataMember]
        public byte[] HashValue { get; set; }

        public virtual string EntityType
        {
            get
            {
                return "Entity";
            }
        }

        /// <summary>
        /// Marks a new revision with a fresh random GUID and the current UTC time.
        /// </summary>
        public void UpdateVersionInfo()
        {
            this.RevisionID = Guid.NewGuid();
            this.RevisionDate = DateTime.UtcNow;
        }

        public void ChangeOwner(IUserInformation user)
        {
            this.OwnerUserInformation = user;
        }

        /// <summary>
        /// For example, the base class with Name "P1" gives "Entity 'P1'"; subclasses change only
        /// the first part.
        /// </summary>
        public virtual string GetEntityDescription()
        {
            return $"{EntityType} '{Name}'";
        }
    }
}
