UPDATE version SET major = 5, minor = 8;
