/*
 * Product entity whose validation and display attributes come from ProMetaData through
 * MetadataType, so this partial class carries none itself.
 */
namespace MVC.Models
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.DataAnnotations;

    [MetadataType(typeof(ProMetaData))]
    public partial class Product
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public Nullable<int> Color_Id { get; set; }
        public Nullable<int> Price { get; set; }
        public Nullable<int> Size_Id { get; set; }
        public string Status { get; set; }
        /// <summary>
        /// Unlike the nullable keys above, Brand_Id is required, so every product must reference a
        /// brand.
        /// </summary>
        public int Brand_Id { get; set; }
    
        /// <summary>
        /// Being virtual lets Entity Framework substitute proxies that load related rows on first
        /// access.
        /// </summary>
        public virtual ICollection<Size> Size { get; set; }
        public virtual ICollection<Color> Color { get; set; }
        public virtual ICollection<Cart> Cart { get; set; }
        public virtual Brand Brand { get; set; }
    }
}
