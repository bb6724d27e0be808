/*
 * User DTOs: create carries Name, update adds Id, the read DTO inherits both, and delete carries
 * only Id.
 */
namespace IxdeTec.Entity.Dtos.UserDtos
{
    public class UserCreateDto
    {
        public string Name { get; set; }
    }

    public class UserUpdateDto : UserCreateDto
    {
        public int Id { get; set; }
    }

    public class UserDto : UserUpdateDto
    {
    }

    public class UserDeleteDto
    {
        public int Id { get; set; }
    }
}
