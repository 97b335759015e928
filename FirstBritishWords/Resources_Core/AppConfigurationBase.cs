/*
 * Gives every app version an abstract base: GetStoreName returns a fixed store name unless
 * overridden, while each derived class must supply GetThisStoreLink and GetAdStoreLinks. The two
 * protected constants hold store page addresses that derived classes can return from those
 * methods. The nested Categories and Subcategories tables let derived code refer to the numbered
 * FirstBritishWords enum values by readable names. Most entries declare two names for one value, a
 * camel-case one and a PascalCase alias, so either name yields the same enum member.
 */
using System.Collections.Generic;

namespace Resources_Core
{
	/// <summary>
	/// what every version of the app shares: the store and its links, and the names that the heads' word lists
	/// give the categories and subcategories
	/// </summary>
	public abstract class AppConfigurationBase
	{
		protected const string GooglePlayFirstWordsUKLiteLink = "https://play.google.com/store/apps/details?id=com.example.firstbritishwords.lite";
		protected const string GooglePlayFirstSoundsFreeLink = "https://play.google.com/store/apps/details?id=com.example.firstsounds.free";

		/// <summary>
		/// Virtual with a default, unlike the two link methods, so a derived class overrides it
		/// only when its store differs.
		/// </summary>
		public virtual string GetStoreName()
		{
			return "Google Play";
		}

		/// <summary>
		/// No default: every concrete configuration must return its own link.
		/// </summary>
		public abstract string GetThisStoreLink();

		/// <summary>
		/// What the keys and values mean is up to each derived class; this base never reads the
		/// dictionary.
		/// </summary>
		public abstract Dictionary<string, string> GetAdStoreLinks();

		/// <summary>
		/// Each line declares a camel-case constant and an alias bound to it, so both names are one
		/// enum value: vehicles and Transportation are both Category3.
		/// </summary>
		protected static class Categories
		{
			/// <summary>
			/// The alias is initialised from the first name, not from the enum, so changing the
			/// right-hand value here moves both names together.
			/// </summary>
			public const FirstBritishWords.Categories letters = FirstBritishWords.Categories.Category0, Letters = letters;
			public const FirstBritishWords.Categories animals = FirstBritishWords.Categories.Category1, Animals = animals;
			public const FirstBritishWords.Categories clothes = FirstBritishWords.Categories.Category2, Clothes = clothes;
			public const FirstBritishWords.Categories vehicles = FirstBritishWords.Categories.Category3, Transportation = vehicles;
			public const FirstBritishWords.Categories food = FirstBritishWords.Categories.Category4, Food = food;
			public const FirstBritishWords.Categories bodyParts = FirstBritishWords.Categories.Category5, BodyParts = bodyParts;
			public const FirstBritishWords.Categories colours = FirstBritishWords.Categories.Category6, Colours = colours;
			public const FirstBritishWords.Categories household = FirstBritishWords.Categories.Category7, Household = household;
			public const FirstBritishWords.Categories shapes = FirstBritishWords.Categories.Category8, Shapes = shapes;
			public const FirstBritishWords.Categories toys = FirstBritishWords.Categories.Category9, Toys = toys;
			public const FirstBritishWords.Categories numbers = FirstBritishWords.Categories.Category10, Numbers = numbers;
			/// <summary>
			/// Category0 through Category11 each appear exactly once in this table.
			/// </summary>
			public const FirstBritishWords.Categories placesOutdoors = FirstBritishWords.Categories.Category11, Outside = placesOutdoors;
		}

		/// <summary>
		/// Entries are grouped by the CategoryX part of their value; Category5, Category6,
		/// Category8 and Category10 have no entries, and Category1 has the most, six.
		/// </summary>
		protected static class Subcategories
		{
			public const FirstBritishWords.Subcategories lettersStart = FirstBritishWords.Subcategories.Category0_0, FirstLetters = lettersStart;
			public const FirstBritishWords.Subcategories lettersMiddle = FirstBritishWords.Subcategories.Category0_1, MiddleLetters = lettersMiddle;
			public const FirstBritishWords.Subcategories lettersEnd = FirstBritishWords.Subcategories.Category0_2, LastLetters = lettersEnd;
			public const FirstBritishWords.Subcategories animalsSafari = FirstBritishWords.Subcategories.Category1_0, WildAnimals = animalsSafari;
			/// <summary>
			/// The alias need not share wording with the first name: animalsMammal and FarmAnimals
			/// both equal Category1_1.
			/// </summary>
			public const FirstBritishWords.Subcategories animalsMammal = FirstBritishWords.Subcategories.Category1_1, FarmAnimals = animalsMammal;
			public const FirstBritishWords.Subcategories animalsHousePet = FirstBritishWords.Subcategories.Category1_2, PetAnimals = animalsHousePet;
			public const FirstBritishWords.Subcategories animalsPredator = FirstBritishWords.Subcategories.Category1_3, ForestAnimals = animalsPredator;
			public const FirstBritishWords.Subcategories animalsBird = FirstBritishWords.Subcategories.Category1_4, Birds = animalsBird;
			public const FirstBritishWords.Subcategories animalsMarine = FirstBritishWords.Subcategories.Category1_5, BathAnimals = animalsMarine;
			public const FirstBritishWords.Subcategories clothesHead = FirstBritishWords.Subcategories.Category2_0, Head = clothesHead;
			public const FirstBritishWords.Subcategories clothesFeet = FirstBritishWords.Subcategories.Category2_1, Feet = clothesFeet;
			public const FirstBritishWords.Subcategories vehiclesGround = FirstBritishWords.Subcategories.Category3_0, WorkingVehicles = vehiclesGround;
			public const FirstBritishWords.Subcategories vehiclesTransport = FirstBritishWords.Subcategories.Category3_1, Land = vehiclesTransport;
			public const FirstBritishWords.Subcategories foodDrink = FirstBritishWords.Subcategories.Category4_0, Supplies = foodDrink;
			public const FirstBritishWords.Subcategories foodSnack = FirstBritishWords.Subcategories.Category4_1, Sweet = foodSnack;
			public const FirstBritishWords.Subcategories foodVegetable = FirstBritishWords.Subcategories.Category4_2, Vegetables = foodVegetable;
			public const FirstBritishWords.Subcategories foodFruit = FirstBritishWords.Subcategories.Category4_3, Fruits = foodFruit;
			public const FirstBritishWords.Subcategories householdBathroom = FirstBritishWords.Subcategories.Category7_0, Bathroom = householdBathroom;
			public const FirstBritishWords.Subcategories householdBedroom = FirstBritishWords.Subcategories.Category7_1, Sitting = householdBedroom;
			public const FirstBritishWords.Subcategories householdKitchen = FirstBritishWords.Subcategories.Category7_2, Kitchen = householdKitchen;
			public const FirstBritishWords.Subcategories householdLivingRoom = FirstBritishWords.Subcategories.Category7_3, House = householdLivingRoom;
			public const FirstBritishWords.Subcategories toysOutdoor = FirstBritishWords.Subcategories.Category9_0, OutdoorToys = toysOutdoor;
			/// <summary>
			/// No alias is declared here, so only the camel-case name reaches Category9_1.
			/// </summary>
			public const FirstBritishWords.Subcategories toysCreative = FirstBritishWords.Subcategories.Category9_1;
			/// <summary>
			/// The reverse case: only a PascalCase name exists for Category9_2.
			/// </summary>
			public const FirstBritishWords.Subcategories Music = FirstBritishWords.Subcategories.Category9_2;
			public const FirstBritishWords.Subcategories toysToy = FirstBritishWords.Subcategories.Category9_3, TabletopToys = toysToy;
			public const FirstBritishWords.Subcategories placesOutdoorsGarden = FirstBritishWords.Subcategories.Category11_0, Garden = placesOutdoorsGarden;
			public const FirstBritishWords.Subcategories placesOutdoorsWeather = FirstBritishWords.Subcategories.Category11_1, Outdoors = placesOutdoorsWeather;
		}
	}
}
