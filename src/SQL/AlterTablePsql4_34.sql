UPDATE version SET major = 4, minor = 34;
