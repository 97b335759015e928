using System.Collections.Generic;

namespace FirstBritishWords.Lite.Android
{
    public partial class AppConfiguration : Resources_Core.AppConfigurationBase, IAppConfiguration
    {
        /// <summary>
        /// Builds the built-in word cards, grouped by category in this order: animals, food,
        /// clothes, vehicles, household, toys, body parts, places outdoors, colours, numbers,
        /// shapes, letters. Each call creates new Word objects in a new list. A caller that adds,
        /// removes or reorders entries, or reassigns a property on one, does not change what the
        /// next call returns. ColourPalette.GetBackgroundColour is also called again for every word
        /// on every call.
        /// </summary>
        private IEnumerable<Word> GetDefaultWords()
        {
            // Labels are not unique. "car", "train" and "scooter" appear under both vehicles and
            // toys, and "orange" under both food and colours. Some default labels also come back
            // as alternate labels: "balloons" is a toy and the alternate for "heart", and
            // "diamond" is a shape and the alternate for "d". In each vehicle/toy pair the
            // DefaultImage differs ("prefix_car" against "prefix_toy_car"). Use the image name,
            // not the label, when such entries must be told apart.
            var en_GB = new List<Word>
            {
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "pig",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_pig",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "cow",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_cow",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "duck",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_duck",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "bear",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_bear",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "cat",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_cat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "dog",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_dog",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "frog",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_frog",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "horse",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_horse",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "rabbit",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_rabbit",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "mouse",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_mouse",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "lion",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_lion",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "pigeon",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_pigeon",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "squirrel",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_squirrel",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "swan",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_swan",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "chicken",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_chicken",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "butterfly",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_butterfly",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "cockerel",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_cockerel",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "crocodile",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_crocodile",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "deer",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_deer",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "donkey",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_donkey",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "elephant",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_elephant",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "fox",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_fox",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "giraffe",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_giraffe",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "goose",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_goose",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "hippo",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_hippo",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "leopard",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_leopard",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "parrot",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_parrot",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "penguin",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_penguin",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "rhino",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_rhino",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "snail",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_snail",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "snake",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_snake",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "tiger",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_tiger",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "tortoise",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_tortoise",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "wolf",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_wolf",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "zebra",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_zebra",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "owl",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_owl",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "hedgehog",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_hedgehog",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "ladybird",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_ladybird",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "rat",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_rat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "sheep",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_sheep",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "turtle",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_turtle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "dolphin",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_dolphin",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "bee",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_bee",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "camel",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_camel",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "monkey",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_monkey",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "badger",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_badger",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "goat",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_goat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "ant",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_ant",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "chameleon",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_chameleon",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "cockatoo",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_cockatoo",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "crab",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_crab",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "goldfish",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_goldfish",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "grasshopper",
                    Subcategory = Subcategories.animalsHousePet,
                    DefaultImage = "prefix_grasshopper",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "iguana",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_iguana",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "kangaroo",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_kangaroo",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "llama",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_llama",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "ostrich",
                    Subcategory = Subcategories.animalsSafari,
                    DefaultImage = "prefix_ostrich",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "panda",
                    Subcategory = Subcategories.animalsPredator,
                    DefaultImage = "prefix_panda",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "peacock",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_peacock",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "shark",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_shark",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "turkey",
                    Subcategory = Subcategories.animalsMammal,
                    DefaultImage = "prefix_turkey",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "toucan",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_toucan",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "walrus",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_walrus",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "bat",
                    Subcategory = Subcategories.animalsBird,
                    DefaultImage = "prefix_bat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "jellyfish",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_jellyfish",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.animals,
                    DefaultLabel = "seal",
                    Subcategory = Subcategories.animalsMarine,
                    DefaultImage = "prefix_seal",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "pear",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_pear",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "egg",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_egg",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "apple",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_apple",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "biscuits",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_biscuits",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "bread",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_bread",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "crisps",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_crisps",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "water",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_water",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "banana",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_banana",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "broccoli",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_broccoli",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "cheese",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_cheese",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "chips",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_chips",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "chocolate",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_chocolate",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "coffee",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_coffee",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "sweetcorn",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_sweetcorn",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "cucumber",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_cucumber",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "grapes",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_grapes",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "honey",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_honey",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "lemon",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_lemon",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "lettuce",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_lettuce",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "milk",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_milk",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "orange",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_orange",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "peach",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_peach",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "plum",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_plum",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "potato",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_potato",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "raspberry",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_raspberry",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "spinach",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_spinach",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "strawberry",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_strawberry",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "kiwi",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_kiwi",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "blueberries",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_blueberries",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "cake",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_cake",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "celery",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_celery",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "cereal",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_cereal",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "cherries",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_cherries",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "lime",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_lime",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "mango",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_mango",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "pepper",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_pepper",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "pineapple",
                    Subcategory = Subcategories.foodFruit,
                    DefaultImage = "prefix_pineapple",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "pizza",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_pizza",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "sandwich",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_sandwich",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "sweets",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_sweets",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "tomato",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_tomato",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "butter",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_butter",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "carrot",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_carrot",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "ice cream",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_ice_cream",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "juice",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_juice",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "onion",
                    Subcategory = Subcategories.foodVegetable,
                    DefaultImage = "prefix_onion",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "yoghurt",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_yoghurt",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "jam",
                    Subcategory = Subcategories.foodDrink,
                    DefaultImage = "prefix_jam",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "doughnut",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_doughnut",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.food,
                    DefaultLabel = "lolly",
                    Subcategory = Subcategories.foodSnack,
                    DefaultImage = "prefix_lolly",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "hat",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_hat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "trainers",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_trainers",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "bag",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_bag",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "boots",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_boots",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "glasses",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_glasses",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "gloves",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_gloves",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "coat",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_coat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "shirt",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_shirt",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "shoes",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_shoes",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "socks",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_socks",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "t-shirt",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_t_shirt",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "wellies",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_wellies",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "slippers",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_slippers",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "sunglasses",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_sunglasses",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "dress",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_dress",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "tie",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_tie",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "flip flops",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_flip_flops",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "jumper",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_jumper",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "pyjamas",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_pyjamas",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "scarf",
                    Subcategory = Subcategories.clothesHead,
                    DefaultImage = "prefix_scarf",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "shorts",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_shorts",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "skirt",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_skirt",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.clothes,
                    DefaultLabel = "trousers",
                    Subcategory = Subcategories.clothesFeet,
                    DefaultImage = "prefix_trousers",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "car",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_car",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "tractor",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_tractor",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "aeroplane",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_aeroplane",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "bus",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_bus",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "ship",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_ship",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "motorbike",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_motorbike",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "boat",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_boat",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "digger",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_digger",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "fire engine",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_fire_engine",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green),
                    DefaultSound = "fire_engine"
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "hot air balloon",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_hot_air_balloon",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "scooter",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_scooter",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "bike",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_bike",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "ambulance",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_ambulance",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "bulldozer",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_bulldozer",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "dumper truck",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_dumper_truck",
                    DefaultSound = "dumper_truck",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "lorry",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_lorry",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "pickup truck",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_pickup_truck",
                    DefaultSound = "pickup_truck",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "train",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_train",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "truck",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_truck",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "van",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_van",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "bin lorry",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_bin_lorry",
                    DefaultSound = "bin_lorry",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "helicopter",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_helicopter",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "police car",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_police_car",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink),
                    DefaultSound = "police_car"
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "taxi",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_taxi",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "crane",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_crane",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "forklift truck",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_forklift",
                    DefaultSound = "forklift",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "jet ski",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_jet_ski",
                    DefaultSound = "jet_ski",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "camper van",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_camper_van",
                    DefaultSound = "camper_van",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "pram",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_pram",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "tanker",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_tanker",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "quad bike",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_quad_bike",
                    DefaultSound = "quad_bike",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "monster truck",
                    Subcategory = Subcategories.vehiclesTransport,
                    DefaultImage = "prefix_monster_truck",
                    DefaultSound = "monster_truck",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.vehicles,
                    DefaultLabel = "concrete mixer",
                    Subcategory = Subcategories.vehiclesGround,
                    DefaultImage = "prefix_concrete_mixer",
                    DefaultSound = "concrete_mixer",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "keys",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_keys",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "clock",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_clock",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "chair",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_chair",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "phone",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_phone",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "sofa",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_sofa",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "torch",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_torch",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "dummy",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_dummy",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "bin",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_bin",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "book",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_book",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "computer",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_computer",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "umbrella",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_umbrella",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "toothbrush",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_toothbrush",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "camera",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_camera",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "door",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_door",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "house",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_house",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "kettle",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_kettle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "light bulb",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_light_bulb",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "newspaper",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_newspaper",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "picture",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_picture",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "window",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_window",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "comb",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_comb",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "candle",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_candle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "cushion",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_cushion",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "lamp",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_lamp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "sponge",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_sponge",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "table",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_table",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "tap",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_tap",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "television",
                    Subcategory = Subcategories.householdLivingRoom,
                    DefaultImage = "prefix_television",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "toilet",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_toilet",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "toilet roll",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_toilet_roll",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "bath",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_bath",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "beaker",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_beaker",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "bed",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_bed",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "bib",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_bib",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "bottle",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_bottle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "bowl",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_bowl",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "cot",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_cot",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "fork",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_fork",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "hairbrush",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_hairbrush",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "highchair",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_highchair",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "nappy",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_nappy",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "pillow",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_pillow",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "plate",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_plate",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "potty",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_potty",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "sink",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_sink",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "soap",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_soap",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "spoon",
                    Subcategory = Subcategories.householdKitchen,
                    DefaultImage = "prefix_spoon",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "towel",
                    Subcategory = Subcategories.householdBathroom,
                    DefaultImage = "prefix_towel",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.household,
                    DefaultLabel = "wardrobe",
                    Subcategory = Subcategories.householdBedroom,
                    DefaultImage = "prefix_wardrobe",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "doll",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_doll",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "pencils",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_pencils",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "skateboard",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_skateboard",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "robot",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_robot",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "puzzle",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_puzzle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "balloons",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_balloons",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "blocks",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_blocks",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "ball",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_ball",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "chalk",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_chalk",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "guitar",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_guitar",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "paint",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_paint",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "teddy",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_teddy",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "car",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_toy_car",
                    DefaultSound = "toy_car",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "train",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_toy_train",
                    DefaultSound = "toy_train",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "scooter",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_toy_scooter",
                    DefaultSound = "toy_scooter",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "rocking horse",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_rocking_horse",
                    DefaultSound = "rocking_horse",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "crayons",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_crayons",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "drum",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_drum",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "pens",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_pens",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "keyboard",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_keyboard",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "rattle",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_rattle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "rings",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_rings",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "slide",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_slide",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "swing",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_swing",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "xylophone",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_xylophone",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "yo-yo",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_yo_yo",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "accordion",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_accordion",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "trumpet",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_trumpet",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "football",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_football",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "roller skates",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_roller_skates",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "seesaw",
                    Subcategory = Subcategories.toysOutdoor,
                    DefaultImage = "prefix_seesaw",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "radio controlled car",
                    Subcategory = Subcategories.toysToy,
                    DefaultImage = "prefix_radio_controlled_car",
                    DefaultSound = "radio_controlled_car",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.toys,
                    DefaultLabel = "tambourine",
                    Subcategory = Subcategories.toysCreative,
                    DefaultImage = "prefix_tambourine",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "feet",
                    DefaultImage = "prefix_feet",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "ear",
                    DefaultImage = "prefix_ear",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "hand",
                    DefaultImage = "prefix_hand",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "hair",
                    DefaultImage = "prefix_hair",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "moustache",
                    DefaultImage = "prefix_moustache",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "nose",
                    DefaultImage = "prefix_nose",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "arm",
                    DefaultImage = "prefix_arm",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "beard",
                    DefaultImage = "prefix_beard",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "legs",
                    DefaultImage = "prefix_legs",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "mouth",
                    DefaultImage = "prefix_mouth",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "teeth",
                    DefaultImage = "prefix_teeth",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.bodyParts,
                    DefaultLabel = "tongue",
                    DefaultImage = "prefix_tongue",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "watering can",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_watering_can",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow),
                    DefaultSound = "watering_can"
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "tree",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_tree",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "sun",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_sun",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "moon",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_moon",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "flower",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_flower",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "leaf",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_leaf",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "shell",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_shell",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "phone box",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_phonebox",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "bench",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_bench",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "beach",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_beach",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "city",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_city",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "countryside",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_countryside",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "forest",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_forest",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "grass",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_grass",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "mountains",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_mountains",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "park",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_park",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "postbox",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_post_box",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "rainbow",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_rainbow",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "river",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_river",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "road",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_road",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "sea",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_sea",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "snow",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_snow",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "stars",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_stars",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "wall",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_wall",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "shop",
                    Subcategory = Subcategories.placesOutdoorsWeather,
                    DefaultImage = "prefix_shop",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.placesOutdoors,
                    DefaultLabel = "spade",
                    Subcategory = Subcategories.placesOutdoorsGarden,
                    DefaultImage = "prefix_spade",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "black",
                    AlternateLabel = "black crow",
                    AlternateImage = "prefix_black_crow",
                    DefaultImage = "colour_black.webp",
                    AlternateSound = "black_crow",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Black)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "white",
                    AlternateLabel = "white polar bear",
                    AlternateImage = "prefix_white_polar_bear",
                    DefaultImage = "colour_white.webp"
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "grey",
                    AlternateLabel = "grey stones",
                    AlternateImage = "prefix_grey_stones",
                    DefaultImage = "colour_grey.webp",
                    AlternateSound = "grey_stones",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Grey)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "brown",
                    AlternateLabel = "brown fence",
                    AlternateImage = "prefix_brown_fence",
                    DefaultImage = "colour_brown.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "red",
                    AlternateLabel = "red bow",
                    AlternateImage = "prefix_red_bow",
                    DefaultImage = "colour_red.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "orange",
                    AlternateLabel = "orange pumpkin",
                    AlternateImage = "prefix_orange_pumpkin",
                    DefaultImage = "colour_orange.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "yellow",
                    AlternateLabel = "yellow chick",
                    AlternateImage = "prefix_yellow_chick",
                    DefaultImage = "colour_yellow.webp",
                    AlternateSound = "yellow_chick",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "green",
                    AlternateLabel = "green gecko",
                    AlternateImage = "prefix_green_gecko",
                    DefaultImage = "colour_green.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "blue",
                    AlternateLabel = "blue jeans",
                    AlternateImage = "prefix_blue_jeans",
                    DefaultImage = "colour_blue.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "purple",
                    AlternateLabel = "purple pansy",
                    AlternateImage = "prefix_purple_flower",
                    DefaultImage = "colour_purple.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.colours,
                    DefaultLabel = "pink",
                    AlternateLabel = "pink flamingo",
                    AlternateImage = "prefix_pink_flamingo",
                    DefaultImage = "colour_pink.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "one",
                    AlternateLabel = "one ball",
                    AlternateImage = "prefix_one_ball",
                    DefaultImage = "number_one.webp",
                    AlternateSound = "one_ball",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "two",
                    AlternateLabel = "two cats",
                    AlternateImage = "prefix_two_cats",
                    DefaultImage = "number_two.webp",
                    AlternateSound = "two_cats",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "three",
                    AlternateLabel = "three shoes",
                    AlternateImage = "prefix_three_shoes",
                    DefaultImage = "number_three.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "four",
                    AlternateLabel = "four dogs",
                    AlternateImage = "prefix_four_dogs",
                    DefaultImage = "number_four.webp",
                    AlternateSound = "four_dogs",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "five",
                    AlternateLabel = "five doors",
                    AlternateImage = "prefix_five_doors",
                    DefaultImage = "number_five.webp",
                    AlternateSound = "five_doors",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "six",
                    AlternateLabel = "six birds",
                    AlternateImage = "prefix_six_birds",
                    DefaultImage = "number_six.webp",
                    AlternateSound = "six_birds",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "seven",
                    AlternateLabel = "seven cars",
                    AlternateImage = "prefix_seven_cars",
                    DefaultImage = "number_seven.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "eight",
                    AlternateLabel = "eight eggs",
                    AlternateImage = "prefix_eight_eggs",
                    DefaultImage = "number_eight.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "nine",
                    AlternateLabel = "nine trees",
                    AlternateImage = "prefix_nine_trees",
                    DefaultImage = "number_nine.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.numbers,
                    DefaultLabel = "ten",
                    AlternateLabel = "ten toes",
                    AlternateImage = "prefix_ten_toes",
                    DefaultImage = "number_ten.webp"
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "rectangle",
                    AlternateLabel = "envelope",
                    AlternateImage = "prefix_rectangle_envelope",
                    DefaultImage = "shape_rectangle.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "circle",
                    AlternateLabel = "world",
                    AlternateImage = "prefix_circle_earth",
                    DefaultImage = "shape_circle.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "square",
                    AlternateLabel = "gift box",
                    AlternateImage = "prefix_square_box",
                    DefaultImage = "shape_square.webp",
                    AlternateSound = "gift_box",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "triangle",
                    AlternateLabel = "mountain",
                    AlternateImage = "prefix_triangle_mountain",
                    DefaultImage = "shape_triangle.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "star",
                    AlternateLabel = "starfish",
                    AlternateImage = "prefix_star_starfish",
                    DefaultImage = "shape_star.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "oval",
                    AlternateLabel = "mirror",
                    AlternateImage = "prefix_oval_mirror",
                    DefaultImage = "shape_oval.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "crescent",
                    AlternateLabel = "pastry",
                    AlternateImage = "prefix_crescent_croissant",
                    DefaultImage = "shape_crescent.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "diamond",
                    AlternateLabel = "kite",
                    AlternateImage = "prefix_diamond_kite",
                    DefaultImage = "shape_diamond.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "heart",
                    AlternateLabel = "balloons",
                    AlternateImage = "prefix_heart_heart_balloons",
                    DefaultImage = "shape_heart.webp",
                    AlternateSound = "heart_balloons",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "arrow",
                    AlternateLabel = "sign",
                    AlternateImage = "prefix_arrow_sign",
                    DefaultImage = "shape_arrow.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.shapes,
                    DefaultLabel = "cross",
                    AlternateLabel = "noughts and crosses",
                    AlternateImage = "prefix_cross_crosses",
                    DefaultImage = "shape_cross.webp",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "a",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_a.webp",
                    AlternateLabel = "abacus",
                    AlternateImage = "prefix_a_abacus",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "b",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_b.webp",
                    AlternateLabel = "boy",
                    AlternateImage = "prefix_b_boy",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "c",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_c.webp",
                    AlternateLabel = "caterpillar",
                    AlternateImage = "prefix_c_caterpillar",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "d",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_d.webp",
                    AlternateLabel = "diamond",
                    AlternateImage = "prefix_d_diamond",
                    AlternateSound = "d_diamond",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "e",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_e.webp",
                    AlternateLabel = "eagle",
                    AlternateImage = "prefix_e_eagle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "f",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_f.webp",
                    AlternateLabel = "fruit",
                    AlternateImage = "prefix_f_fruit_bowl",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "g",
                    Subcategory = Subcategories.lettersStart,
                    DefaultImage = "letter_g.webp",
                    AlternateLabel = "girl",
                    AlternateImage = "prefix_g_girl",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "h",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_h.webp",
                    AlternateLabel = "headphones",
                    AlternateImage = "prefix_h_headphones",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "i",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_i.webp",
                    AlternateLabel = "iron",
                    AlternateImage = "prefix_i_iron",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "j",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_j.webp",
                    AlternateLabel = "jungle",
                    AlternateImage = "prefix_j_jungle",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "k",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_k.webp",
                    AlternateLabel = "king",
                    AlternateImage = "prefix_k_king",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "l",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_l.webp",
                    AlternateLabel = "lips",
                    AlternateImage = "prefix_l_lips",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "m",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_m.webp",
                    AlternateLabel = "mushroom",
                    AlternateImage = "prefix_m_mushroom",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "n",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_n.webp",
                    AlternateLabel = "nest",
                    AlternateImage = "prefix_n_nest",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "o",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_o.webp",
                    AlternateLabel = "octopus",
                    AlternateImage = "prefix_o_octopus",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "p",
                    Subcategory = Subcategories.lettersMiddle,
                    DefaultImage = "letter_p.webp",
                    AlternateLabel = "peanut butter",
                    AlternateImage = "prefix_p_peanut_butter",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "q",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_q.webp",
                    AlternateLabel = "queen",
                    AlternateImage = "prefix_q_queen",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Red)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "r",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_r.webp",
                    AlternateLabel = "robin",
                    AlternateImage = "prefix_r_robin",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Purple)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "s",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_s.webp",
                    AlternateLabel = "scissors",
                    AlternateImage = "prefix_s_scissors",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "t",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_t.webp",
                    AlternateLabel = "teapot",
                    AlternateImage = "prefix_t_teapot",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Green)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "u",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_u.webp",
                    AlternateLabel = "urchin",
                    AlternateImage = "prefix_u_urchin",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Pink)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "v",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_v.webp",
                    AlternateLabel = "vacuum cleaner",
                    AlternateImage = "prefix_v_vacuum_cleaner",
                    AlternateSound = "vacuum_cleaner",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "w",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_w.webp",
                    AlternateLabel = "watch",
                    AlternateImage = "prefix_w_watch",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Yellow)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "x",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_x.webp",
                    AlternateLabel = "x-ray",
                    AlternateImage = "prefix_x_x_ray",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Orange)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "y",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_y.webp",
                    AlternateLabel = "yacht",
                    AlternateImage = "prefix_y_yacht",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Blue)
                },
                new Word()
                {
                    Category = Categories.letters,
                    DefaultLabel = "z",
                    Subcategory = Subcategories.lettersEnd,
                    DefaultImage = "letter_z.webp",
                    AlternateLabel = "zip",
                    AlternateImage = "prefix_z_zip",
                    CardBackgroundColour = ColourPalette.GetBackgroundColour(BackgroundColours.Brown)
                }
            };
            // The fixed-size groups hold 11 colours, 10 numbers (one to ten), 11 shapes and 26
            // letters (a to z). The list is returned through IEnumerable, so callers see it only
            // by that type, though the object is still a List.
            return en_GB;
        }
    }
}
