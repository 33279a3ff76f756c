/*
 * Stand-in for the ABCDatabases unit (outside code): pupil and country records read from a small
 * table that ships in this file, and their attribute strings. Each call returns fresh records.
 */
using System;
using System.Linq;

namespace ABCDatabases
{
    public enum ТипПола { Мужской, Женский }

    public class Pupil
    {
        public string Surname, Name, Patronymic;
        public int Cls, Age, Height, Pid;
        public ТипПола Пол;
        public int pHeight => Height;
        public string pLastName => Surname;
    }

    /// <summary>Holds Country's population group: a class cannot hold a member of its own name.</summary>
    public class CountryGroup
    {
        public string Country;
    }

    public class Country : CountryGroup
    {
        public string Name, Capital, Continent, Language, area_group;
        public int Population, area;
        /// <summary>Inhabitants per square kilometre.</summary>
        public double PopulationDensity;
    }

    public static class ABCDatabases
    {
        // Surname Name Patronymic, gender (М/Ж), class, age, height in cm.
        static readonly string[] pupils =
        {
            "Иванов Пётр Сергеевич М 5 10 156", "Смирнова Анна Олеговна Ж 5 10 154", "Кузнецов Илья Павлович М 5 11 161",
            "Попова Мария Игоревна Ж 6 11 161", "Васильев Денис Андреевич М 6 12 166", "Петрова Ольга Ивановна Ж 6 12 158",
            "Соколов Артём Юрьевич М 7 12 170", "Михайлова Ирина Петровна Ж 7 13 163", "Новиков Глеб Олегович М 7 13 174",
            "Фёдорова Дарья Максимовна Ж 8 13 151", "Морозов Кирилл Ильич М 8 14 181", "Волкова Елена Викторовна Ж 8 14 165",
            "Алексеев Роман Денисович М 9 14 204", "Лебедева Юлия Романовна Ж 9 15 166", "Семёнов Егор Антонович М 9 15 176",
            "Егорова Софья Артёмовна Ж 10 15 169", "Павлов Никита Глебович М 10 16 185", "Козлова Вера Егоровна Ж 10 16 171",
            "Степанов Максим Ильич М 11 16 192", "Николаева Полина Денисовна Ж 11 17 172", "Орлов Фёдор Кириллович М 11 17 177",
        };

        // Name; capital; continent; language; population; area in square kilometres.
        static readonly string[] countries =
        {
            "Исландия;Рейкьявик;Европа;исландский;370000;103000", "Эстония;Таллин;Европа;эстонский;1330000;45000",
            "Латвия;Рига;Европа;латышский;1880000;64600", "Словения;Любляна;Европа;словенский;2100000;20300",
            "Норвегия;Осло;Европа;норвежский;5400000;385000", "Франция;Париж;Европа;французский;67000000;552000",
            "Германия;Берлин;Европа;немецкий;83000000;357000", "Россия;Москва;Европа;русский;146000000;17100000",
            "Бутан;Тхимпху;Азия;дзонг-кэ;780000;38400", "Монголия;Улан-Батор;Азия;монгольский;3300000;1564000",
            "Казахстан;Астана;Азия;казахский;19000000;2725000", "Япония;Токио;Азия;японский;125000000;378000",
            "Габон;Либревиль;Африка;французский;2300000;268000", "Намибия;Виндхук;Африка;английский;2500000;825000",
            "Ботсвана;Габороне;Африка;английский;2600000;582000", "Египет;Каир;Африка;арабский;104000000;1010000",
            "Ямайка;Кингстон;Северная Америка;английский;2800000;11000", "Панама;Панама;Северная Америка;испанский;4300000;75400",
            "Канада;Оттава;Северная Америка;английский;38000000;9985000", "Уругвай;Монтевидео;Южная Америка;испанский;3400000;176000",
            "Боливия;Сукре;Южная Америка;испанский;12000000;1099000", "Аргентина;Буэнос-Айрес;Южная Америка;испанский;45000000;2780000",
            "Фиджи;Сува;Океания;английский;900000;18300", "Новая Зеландия;Веллингтон;Океания;английский;5100000;268000",
            "Австралия;Канберра;Океания;английский;26000000;7692000",
        };

        public static Pupil[] GetPupils() => pupils.Select((row, i) =>
        {
            var f = row.Split(' ');
            return new Pupil
            {
                Surname = f[0], Name = f[1], Patronymic = f[2], Пол = f[3] == "М" ? ТипПола.Мужской : ТипПола.Женский,
                Cls = int.Parse(f[4]), Age = int.Parse(f[5]), Height = int.Parse(f[6]), Pid = i + 1
            };
        }).ToArray();

        public static Country[] GetCountries() => countries.Select(row =>
        {
            var f = row.Split(';');
            int population = int.Parse(f[4]), area = int.Parse(f[5]);
            return new Country
            {
                Name = f[0], Capital = f[1], Continent = f[2], Language = f[3], Population = population, area = area,
                PopulationDensity = (double)population / area,
                area_group = area < 100000 ? "малая" : area < 1000000 ? "средняя" : "крупная",
                Country = population < 1000000 ? "до 1 млн" : population < 10000000 ? "1-10 млн" : population < 100000000 ? "10-100 млн" : "более 100 млн"
            };
        }).ToArray();

        /// <summary>The pupil's attributes in one line: class and surname first.</summary>
        public static string PrintAttributeString(Pupil p) =>
            $"{p.Cls} {p.Surname} {p.Name} {p.Patronymic} {p.Пол} {p.Age} {p.Height}";

        public static string PrintAttributeString(Country c) =>
            $"{c.Name} {c.Capital} {c.Continent} {c.Language} {c.Population} {c.area}";
    }
}
