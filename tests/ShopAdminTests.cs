/*
 * Drives the shop's admin pages over HTTP against the site shared by the shop collection, with
 * each test in its own browser session. Helpers post the admin forms and then find the new row's
 * id by scraping the list page for the link beside its name, so no id is assumed. Names are made
 * unique with Http.Unique. Most tests end by deleting what they made and checking that the lists
 * no longer show it, including rows removed along with a deleted parent.
 */
using System.Linq;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    [Collection("shop")]
    public class ShopAdminTests
    {
        readonly HttpClient browser;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets a fresh browser with its
        /// own cookies on the one shared ShopSite.
        /// </summary>
        public ShopAdminTests(ShopSite site)
        {
            browser = site.Browser();
        }

        void Has(string path, string text) => Assert.Contains(text, browser.Get("/Admin/" + path));

        void Lacks(string path, string text) => Assert.DoesNotContain(text, browser.Get("/Admin/" + path));

        // The id in the link to the action on the row of the list page that names the given text.
        string Id(string list, string name, string action) =>
            Regex.Match(browser.Get("/Admin/" + list), "<td>" + name + "</td>.*?/Admin/" + action + "/(\\d+)", RegexOptions.Singleline).Groups[1].Value;

        /// <summary>
        /// Fields come as name, value pairs, and the last value is the new item's name, which is
        /// then looked up on the list page.
        /// </summary>
        string Add(string action, string list, string detail, params string[] fields)
        {
            browser.Post("/Admin/" + action, fields);
            return Id(list, fields.Last(), detail);
        }

        string AddCategory(string name) => Add("Category_Adding2", "Categories", "Cat_Details", "Name", name);

        string AddSubCategory(string category, string name) => Add("SubCategoryAdding", "Sub_Categories", "Sub_Cat_Details", "category", category, "sub_cat", name);

        string AddBrand(string categoryId, string subCategory, string name) => Add("AddingBrand", "Brand", "B_Details", "sid", categoryId, "sub_cat", subCategory, "brand", name);

        string AddProduct(string brand, string name)
        {
            // The product form is multipart because it carries a picture, here a two-byte file
            // named p.jpg.
            var form = new MultipartFormDataContent { { new ByteArrayContent(new byte[] { 0xFF, 0xD8 }), "file", "p.jpg" } };
            foreach (var (field, value) in new[] { ("name", name), ("price", "42"), ("description", "test"), ("status", "new"), ("brand", brand) })
                form.Add(new StringContent(value), field);
            // The response is not read; Dispose only releases it after the post completes.
            browser.PostAsync("/Admin/AddedProduct", form).Result.Dispose();
            return Id("Product", name, "updatePro");
        }

        [Fact]
        public void CustomersAreAddedEditedFoundAndDeleted()
        {
            var email = Http.Unique("adm") + "@x.test";
            var password = Http.Unique("pw");
            // No note: the search still reads the customer.
            var fields = new[] { "Name", "Dora", "Email", email, "Password", password, "Address", "Lane 1", "Country", "Spain", "Gender", "F", "Year", "1995", "Type", "Customer" };
            browser.Post("/Admin/AddCustomer", fields);
            // The row is matched on the name and email cells side by side, because several runs
            // may each add a Dora.
            var id = Id("Customer", "Dora</td><td>" + email, "Update");
            var form = browser.Get("/Admin/Update/" + id);
            Assert.Contains("value=\"" + email + "\"", form);
            Assert.DoesNotContain(password, form);

            // The form sends back the stored password unchanged, and the customer still signs in with theirs.
            fields[5] = Regex.Match(form, "name=\"Password\" [^>]*value=\"([^\"]*)\"").Groups[1].Value;
            fields[7] = "Lane 2";
            // Counting from Name, fields[5] holds the Password value and fields[7] the Address;
            // the Id pair is put in front for the update.
            browser.Post("/Admin/UpdateC", new[] { "Id", id }.Concat(fields).ToArray());
            Has("Search?name=" + email, "<td>" + email + "</td><td>Lane 2</td>");
            // A search for the plain password finds nothing, so the password is not stored as
            // searchable text.
            Lacks("Search?name=" + password, email);
            Assert.Contains("Signed in as Dora", browser.Post("/User/Validate", "Email", email, "Password", password));
            // The delete page only links to the deleting action, and the GET that follows performs
            // the deletion.
            Has("Delete/" + id, "/Admin/DeleteCustomer/" + id);
            browser.Get("/Admin/DeleteCustomer/" + id);
            Lacks("Display_All", email);
        }

        [Fact]
        public void ProductWithItsPictureIsAddedFoundEditedAndDeleted()
        {
            Has("AddProduct", "<form action=\"/Admin/Category\" method=\"get\">");
            Has("Category?cat=1", "<option value=\"Shoes\">Shoes</option>");
            Has("AddingProduct?category=1&sub_category=Shoes", "<option value=\"Runner\">Runner</option>");
            Has("SubCatBrand/1?cat=Clothes", ">Shoes</a>");
            var name = Http.Unique("Boot");

            var id = AddProduct("Runner", name);

            // The picture is saved in the site's images folder, with the new product's id in its
            // file name.
            Assert.True(System.IO.File.Exists(Site.Root + "/001_MVC/src/images/img_1_2_2_(" + id + ").jpg"));
            Has("SearchP?name=" + name, "<td>" + name + "</td><td>test</td><td>42</td>");
            // Posting without a description clears it, which the next check shows as an empty
            // cell.
            browser.Post("/Admin/uPro", "id", id, "name", name, "price", "42");
            Has("SearchP", "<td>" + name + "</td><td></td><td>42</td>");
            browser.Post("/Admin/uPro", "id", id, "name", name + "x", "description", "edited", "price", "43");
            Has("Product", "<td>" + name + "x</td><td>edited</td><td>43</td>");
            Has("deletePro/" + id, "/Admin/dPro/" + id);
            browser.Get("/Admin/dPro/" + id);
            Lacks("Product", name);
        }

        [Fact]
        public void CategoryIsAddedOnceEditedShowsItsSubCategoriesAndIsDeletedWithThemTheirBrandsAndProducts()
        {
            var names = new[] { "Cat", "Sub", "Brand", "Toy" }.Select(Http.Unique).ToArray();
            var id = AddCategory(names[0]);
            Assert.Contains("This category already exists.", browser.Post("/Admin/Category_Adding2", "Name", names[0]));
            // names[0] takes the x suffix here, so later steps and checks use the renamed
            // category.
            browser.Post("/Admin/uCat", "Id", id, "Name", names[0] += "x");
            AddSubCategory(names[0], names[1]);
            Has("Cat_Details/" + id, ">" + names[1] + "</a>");
            AddBrand(id, names[1], names[2]);
            AddProduct(names[2], names[3]);
            Has("Cat_Delete/" + id, "/Admin/dCat/" + id);

            browser.Get("/Admin/dCat/" + id);

            Lacks("Categories", names[0]);
            Lacks("Sub_Categories", names[1]);
            Lacks("Brand", names[2]);
            Lacks("Product", names[3]);
        }

        [Fact]
        public void SubCategoryIsAddedOnceEditedShowsItsBrandsAndIsDeletedWithThem()
        {
            var category = Http.Unique("Cat");
            var categoryId = AddCategory(category);
            var name = Http.Unique("Sub");
            var id = AddSubCategory(category, name);
            Assert.Contains("This sub-category already exists.", browser.Post("/Admin/SubCategoryAdding", "category", category, "sub_cat", name));

            // The rename keeps the category id, and that category's update page then shows the new
            // name.
            browser.Post("/Admin/uSubCat", "Id", id, "Cat_Id", categoryId, "Name", name + "x");
            Has("Sub_Cat_Update/" + categoryId, "value=\"" + name + "x\"");
            var brand = Http.Unique("Brand");
            AddBrand(categoryId, name + "x", brand);
            Has("Sub_Cat_Details/" + id, ">" + brand + "</a>");
            Has("Sub_Cat_Delete/" + id, "/Admin/dSCat/" + id);
            browser.Get("/Admin/dSCat/" + id);

            Lacks("Sub_Categories", name);
            Lacks("Brand", brand);
        }

        [Fact]
        public void BrandIsAddedOnceEditedShowsItsProductsAndIsDeletedWithThem()
        {
            Has("AddBrand", "<form action=\"/Admin/Brand_Addd\" method=\"get\">");
            Has("Brand_Addd?cat=1", "<option value=\"Shoes\">Shoes</option>");
            var name = Http.Unique("Brand");
            var id = AddBrand("1", "Shoes", name);
            // Adding the same brand again gives the brand list with the brand shown once, rather
            // than a second row.
            var again = browser.Post("/Admin/AddingBrand", "sid", "1", "sub_cat", "Shoes", "brand", name);
            Assert.Contains("<h2>Brands</h2>", again);
            Assert.Single(Regex.Matches(again, "<td>" + name + "</td>"));

            // The update also moves the brand to sub category 2, and the product is then added
            // under the renamed brand.
            browser.Post("/Admin/uBrand", "Id", id, "Sub_Cat_Id", "2", "Name", name + "x");
            var product = Http.Unique("Shoe");
            AddProduct(name + "x", product);
            Has("B_Details/" + id, "<td>" + product + "</td>");
            Has("B_Delete/" + id, "/Admin/dBrand/" + id);
            browser.Get("/Admin/dBrand/" + id);

            Lacks("Brand", name);
            Lacks("Product", product);
        }

        [Fact]
        public void NotificationsListThePurchases()
        {
            browser.Post("/User/Validate", "Email", "anna@shop.test", "Password", "anna");
            browser.Get("/Home/AddToCart?itemId=2&type=cart&CustId=2");
            browser.Get("/Home/Purchase/2");

            Has("notifications", "<tr><td>anna@shop.test</td><td>Trail Shoe</td><td>sold</td></tr>");
        }
    }
}
